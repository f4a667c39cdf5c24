/*
 * Checks WelnetorFormShaper on a bare form. Setting a picture shapes the form, EnableFormShape
 * switches the shaping off, and MoveShapedForm reaches the engine. The assembly attribute turns
 * off parallel test runs for the whole test assembly. These tests and the demo tests, which open
 * forms and touch static state such as Module.aw, therefore run one at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Welnetor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welnetor.Tests
{
    public class FormShaperTests
    {
        [Fact]
        public void ShapePictureMakesTheFormBorderlessAndEnableOffRestoresIt()
        {
            using (Form form = new Form())
            using (Bitmap picture = new Bitmap(120, 80))
            {
                // The form starts larger than the picture, so the size checks can tell the reshape
                // from its undo.
                form.Size = new Size(300, 200);
                WelnetorFormShaper shaper = new WelnetorFormShaper();
                form.Controls.Add(shaper);
                form.Show();

                shaper.ShapePicture = picture;

                // A 120 by 80 picture makes the form borderless and exactly that size.
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(new Size(120, 80), form.Size);
                Assert.Same(picture, shaper.ShapePicture);

                shaper.EnableFormShape = false;

                // Turning shaping off brings back the Sizable border and a size other than the
                // picture's.
                Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
                Assert.NotEqual(new Size(120, 80), form.Size);
                Assert.False(shaper.EnableFormShape);

                // Enabling shaping and then clearing the picture leaves the form framed, and the
                // picture reads back as null.
                shaper.EnableFormShape = true;
                shaper.ShapePicture = null;

                Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
                Assert.Null(shaper.ShapePicture);
            }
        }

        [Fact]
        public void MoveShapedFormReachesTheEnginesPostMessage()
        {
            using (Form form = new Form())
            {
                WelnetorFormShaper shaper = new WelnetorFormShaper();
                form.Controls.Add(shaper);
                form.Show();

                // Forwarding a message with the form's handle and 0 gets 0 back from the engine.
                Assert.Equal(0, shaper.MoveShapedForm(form.Handle.ToInt32(), 0));
            }
        }
    }
}
