/*
 * Tests WelnetorRadioButtonStandard hosted by TestSupport.Show. With false, the run-time path,
 * m_bPuoUsare stays false and gated setters keep their defaults; with true, design mode, the
 * settings stick. Further tests check that the colour and text descriptors point back to the
 * control through m_pOwner, that files are boxed to Base64 and missing ones refused, and that
 * SoundDone and DoubleClickEx fire. They also check that boxed settings are serialised, that a bad
 * template is refused, and that checking one button in a panel unchecks its sibling.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class WelnetorRadioButtonStandardTests
    {
        [Fact]
        public void AtRunTimeTheLicenceGateHoldsAndGatedSettersKeepTheirValue()
        {
            WelnetorRadioButtonStandard rb = new WelnetorRadioButtonStandard();
            using (Form form = TestSupport.Show(rb, false))
            {
                Assert.False(TestSupport.Field<bool>(rb, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(rb, "m_bValidHandle"));
                // Both setters are gated, so although the handle is valid they must leave
                // Rectangle and None in place.
                rb.Shape = Shapes.Ellipse;
                rb.SpecialEffect = SpecialEffects.Sunken;
                Assert.Equal(Shapes.Rectangle, rb.Shape);
                Assert.Equal(SpecialEffects.None, rb.SpecialEffect);
            }
        }

        [Fact]
        public void InDesignModeAppearanceIsKeptAndBoundToTheEngine()
        {
            WelnetorRadioButtonStandard rb = new WelnetorRadioButtonStandard();
            using (Form form = TestSupport.Show(rb, true))
            {
                Assert.True(TestSupport.Field<bool>(rb, "m_bValidHandle"));
                rb.Shape = Shapes.Ellipse;
                rb.SpecialEffect = SpecialEffects.Sunken;
                // ColorSurfaceNormal is a separate descriptor object. A write to its BackColor
                // must be kept, and its m_pOwner must be this control.
                rb.ColorSurfaceNormal.BackColor = Color.Red;
                Assert.Equal(Shapes.Ellipse, rb.Shape);
                Assert.Equal(SpecialEffects.Sunken, rb.SpecialEffect);
                Assert.Same(rb, TestSupport.Field<Control>(rb.ColorSurfaceNormal, "m_pOwner"));
                Assert.Equal(Color.Red, rb.ColorSurfaceNormal.BackColor);
            }
        }

        [Fact]
        public void InDesignModeFilesAreBoxedAndMissingOnesRefused()
        {
            byte[] bytes = { 1, 2, 3, 4, 5 };
            // All three files hold the same five bytes, so each boxed value must equal their
            // Base64, "AQIDBAU=".
            string picture = TestSupport.TempFile(".bmp", bytes), sound = TestSupport.TempFile(".wav", bytes), cursor = TestSupport.TempFile(".cur", bytes);
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cur");
            WelnetorRadioButtonStandard rb = new WelnetorRadioButtonStandard();
            using (Form form = TestSupport.Show(rb, true))
            {
                rb.PictureMouseOver = picture;
                rb.SoundMouseDown = sound;
                rb.CursorEx = cursor;
                // PicturePressed gets the GUID-named .cur path that is never created, and it must
                // end with an empty boxed string.
                rb.PicturePressed = missing;
                Assert.Equal(Convert.ToBase64String(bytes), rb.BoxedPictureMouseOver.m_strBoxed);
                Assert.Equal(Convert.ToBase64String(bytes), rb.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal(Convert.ToBase64String(bytes), rb.BoxedCursor.m_strBoxed);
                Assert.Equal("", rb.BoxedPicturePressed.m_strBoxed);

                // Pointing CursorEx at the missing file clears the earlier valid cursor together
                // with its boxed copy.
                rb.CursorEx = missing;
                Assert.Equal("", rb.CursorEx);
                Assert.Equal("", rb.BoxedCursor.m_strBoxed);
            }
        }

        [Fact]
        public void TextsKeepWhatIsSet()
        {
            WelnetorRadioButtonStandard rb = new WelnetorRadioButtonStandard();
            using (Form form = TestSupport.Show(rb, true))
            {
                rb.Text = "Caption";
                // ForeColor feeds TextDescrCaption.ColorNormal. TextDescrRB is a separate
                // descriptor owned by the same control.
                rb.ForeColor = Color.Blue;
                rb.TextDescrRB.Text = "Corner";
                Assert.Equal("Caption", rb.TextDescrCaption.Text);
                Assert.Equal(Color.Blue, rb.TextDescrCaption.ColorNormal);
                Assert.Equal("Corner", rb.TextDescrRB.Text);
                Assert.Same(rb, TestSupport.Field<Control>(rb.TextDescrRB, "m_pOwner"));
            }
        }

        [Fact]
        public void SoundDoneAndDoubleClickExFireOnTheirTriggers()
        {
            WelnetorRadioButtonStandard rb = new WelnetorRadioButtonStandard();
            using (Form form = TestSupport.Show(rb, false))
            {
                Sounds done = Sounds.MouseDown;
                int doubleClicks = 0;
                rb.SoundDone += s => done = s;
                rb.DoubleClickEx += e => doubleClicks++;

                // The message number is taken from the control's own m_valSoundDoneMessage field
                // rather than from the module. wParam carries MouseOut as an int.
                TestSupport.Send(rb, TestSupport.Field<int>(rb, "m_valSoundDoneMessage"), (int)Sounds.MouseOut, 0);
                rb.DoClick();
                // Only the second click's increase of one is asserted, so whatever the first click
                // did to the count does not matter.
                int afterFirst = doubleClicks;
                rb.DoClick();

                Assert.Equal(Sounds.MouseOut, done);
                Assert.Equal(afterFirst + 1, doubleClicks);
            }
        }

        [Fact]
        public void InDesignModeSettingsAreBoxedAndTemplateLoadReportsFailure()
        {
            WelnetorRadioButtonStandard rb = new WelnetorRadioButtonStandard();
            string template = TestSupport.TempFile(".tpl", new byte[] { 1 });
            using (Form form = TestSupport.Show(rb, true))
            {
                Assert.True((bool)TestSupport.Call(rb, "ShouldSerializeBoxedSettings"));
                // The boxed settings must be 1496 zero bytes in Base64, and the one-byte template
                // must make LoadTemplate return false.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), rb.BoxedSettings.m_strBoxed);
                Assert.False(rb.LoadTemplate(template));
            }
        }

        [Fact]
        public void CheckingOneOfAGroupUnchecksTheOthersAndRaisesCheckedChanged()
        {
            // Both buttons are children of one panel, which is what groups them.
            Panel group = new Panel();
            WelnetorRadioButtonStandard first = new WelnetorRadioButtonStandard(), second = new WelnetorRadioButtonStandard();
            group.Controls.Add(first);
            group.Controls.Add(second);
            using (Form form = TestSupport.Show(group, true))
            {
                int changes = 0;
                first.CheckedChanged += (s, e) => changes++;
                second.CheckedChanged += (s, e) => changes++;

                // Checking first raises one CheckedChanged. Checking second raises one for second
                // and one for first as it is cleared, giving 3.
                first.Checked = true;
                second.Checked = true;

                Assert.False(first.Checked);
                Assert.Equal(3, changes);
            }
        }
    }
}
