/*
 * Runs the same checks on WelnetorGroupBox and WelnetorPanel, each placed on a form by Shown and
 * reached only through reflection. Get, Set and Boxed look up properties by name on the run-time
 * type, so a misspelt name fails with a null reference while the test runs instead of at compile
 * time. Each test disposes the form, found through FindForm, in a finally block, and deletes any
 * temp file it wrote. Run-time tests expect the m_bPuoUsare gate to block setters, and design-mode
 * tests expect settings, boxed files and engine settings to be kept. The last tests cover child
 * controls and the group box's hollow frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;
using Xunit;

namespace Welnetor.Tests
{
    /// <summary>The group box and the panel, each as a form holds it.</summary>
    public class WelnetorGroupBoxPanelTests
    {
        public static IEnumerable<object[]> Controls()
        {
            yield return new object[] { typeof(WelnetorGroupBox) };
            yield return new object[] { typeof(WelnetorPanel) };
        }

        /// <summary>
        /// The form created by TestSupport.Show is not returned. Callers reach it later through
        /// FindForm in order to dispose it.
        /// </summary>
        static Control Shown(Type type, bool designMode)
        {
            Control control = (Control)Activator.CreateInstance(type);
            TestSupport.Show(control, designMode);
            return control;
        }

        static object Get(object target, string name) { return target.GetType().GetProperty(name).GetValue(target); }
        static void Set(object target, string name, object value) { target.GetType().GetProperty(name).SetValue(target, value); }
        /// <summary>
        /// The property must hold a BoxedBinary, whose m_strBoxed is the Base64 text of the stored
        /// bytes.
        /// </summary>
        static string Boxed(object target, string name) { return ((BoxedBinary)Get(target, name)).m_strBoxed; }

        [Theory, MemberData(nameof(Controls))]
        public void AtRunTimeItLinksButStaysUnlicensedAndGatedSettersKeepTheOldValue(Type type)
        {
            Control control = Shown(type, false);
            try
            {
                Assert.False(TestSupport.Field<bool>(control, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(control, "m_bValidHandle"));

                // With the gate shut, the ellipse is refused and Shape reads back as Rectangle.
                Set(control, "Shape", Shapes.Ellipse);

                Assert.Equal(Shapes.Rectangle, Get(control, "Shape"));
            }
            finally { control.FindForm().Dispose(); }
        }

        [Theory, MemberData(nameof(Controls))]
        public void InDesignModeAppearanceIsKeptWithAValidHandle(Type type)
        {
            Control control = Shown(type, true);
            try
            {
                Assert.True(TestSupport.Field<bool>(control, "m_bValidHandle"));

                Set(control, "Shape", Shapes.Ellipse);
                Set(control, "Surface", Surfaces.Aqua);

                Assert.Equal(Shapes.Ellipse, Get(control, "Shape"));
                Assert.Equal(Surfaces.Aqua, Get(control, "Surface"));
            }
            finally { control.FindForm().Dispose(); }
        }

        [Theory, MemberData(nameof(Controls))]
        public void FilesThatExistAreBoxedInDesignModeAndMissingOnesAreRefused(Type type)
        {
            byte[] bytes = { 1, 2, 3, 4, 5 };
            string file = TestSupport.TempFile(".bmp", bytes);
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            Control control = Shown(type, true);
            try
            {
                Set(control, "Picture", file);
                Set(control, "SoundMouseDown", file);
                Set(control, "CursorEx", file);
                // The mouse-over picture was never set, so the missing file leaves it empty. The
                // same five bytes are expected for the picture, the sound and the cursor, although
                // the file is named .bmp.
                Set(control, "PictureMouseOver", missing);

                Assert.Equal(Convert.ToBase64String(bytes), Boxed(control, "BoxedPicture"));
                Assert.Equal(Convert.ToBase64String(bytes), Boxed(control, "BoxedSoundMouseDown"));
                Assert.Equal(Convert.ToBase64String(bytes), Boxed(control, "BoxedCursor"));
                Assert.Equal("", Boxed(control, "BoxedPictureMouseOver"));

                // Replacing a valid cursor with a missing file clears both the path and its boxed
                // bytes.
                Set(control, "CursorEx", missing);

                Assert.Equal("", Get(control, "CursorEx"));
                Assert.Equal("", Boxed(control, "BoxedCursor"));
            }
            finally { control.FindForm().Dispose(); File.Delete(file); }
        }

        [Theory, MemberData(nameof(Controls))]
        public void TextsKeepWhatIsSetAndFollowTheControlsTextAndForeColor(Type type)
        {
            Control control = Shown(type, true);
            try
            {
                control.Text = "Caption";
                control.ForeColor = Color.Red;
                ((TextDescriptor)Get(control, "TextDescrRB")).Text = "Corner";

                Assert.Equal("Caption", ((TextDescriptor)Get(control, "TextDescrCaption")).Text);
                Assert.Equal(Color.Red, ((TextDescriptor)Get(control, "TextDescrCaption")).ColorNormal);
                Assert.Equal("Corner", ((TextDescriptor)Get(control, "TextDescrRB")).Text);
            }
            finally { control.FindForm().Dispose(); }
        }

        [Fact]
        public void PanelCellsReachTheEngineThroughThePanel()
        {
            string file = TestSupport.TempFile(".bmp", new byte[] { 1 });
            WelnetorPanel panel = (WelnetorPanel)Shown(typeof(WelnetorPanel), true);
            try
            {
                Assert.True(panel.CellsManager.set_PictureNormal(1, file));
                // Appending .missing gives a path that was never written, so the call is expected
                // to return false.
                Assert.False(panel.CellsManager.set_PictureNormal(1, file + ".missing"));
            }
            finally { panel.FindForm().Dispose(); File.Delete(file); }
        }

        [Theory, MemberData(nameof(Controls))]
        public void SoundDoneFiresOnTheEnginesMessageAndCellClickOnALeftButtonRelease(Type type)
        {
            // Shown at run time: these events are expected to fire even with the gate shut.
            Control control = Shown(type, false);
            try
            {
                List<object> raised = new List<object>();
                // Both events record into one list, so its length and order show which events
                // fired.
                type.GetEvent("SoundDone").AddEventHandler(control, Wrap(type, "SoundDone", raised));
                type.GetEvent("CellClick").AddEventHandler(control, Wrap(type, "CellClick", raised));

                // The message number comes from the engine, and Sounds.MouseUp is passed in
                // wParam.
                TestSupport.Send(control, Module.abmGetSoundDoneMsgValue(), (int)Sounds.MouseUp, 0);
                // (5 << 16) | 5 is the point (5, 5), with y in the high word and x in the low
                // word.
                TestSupport.Send(control, 0x0202, 0, (5 << 16) | 5); // WM_LBUTTONUP

                // Only the sound is recorded. With no cells added, the release raises no
                // CellClick.
                Assert.Equal(new object[] { Sounds.MouseUp }, raised);   // no cell holds the point
            }
            finally { control.FindForm().Dispose(); }
        }

        // A handler for the control's event that records what it is given.
        static Delegate Wrap(Type type, string evt, List<object> raised)
        {
            // The argument type is taken from the handler's Invoke signature: Sounds for SoundDone
            // and short for CellClick. An event whose handler takes no parameters would make the
            // index throw.
            Type handler = type.GetEvent(evt).EventHandlerType;
            Type arg = handler.GetMethod("Invoke").GetParameters()[0].ParameterType;
            ParameterExpression p = Expression.Parameter(arg);
            // Convert boxes the value-type argument so that List<object>.Add accepts it. The list
            // is held as a constant, so the compiled delegate adds to the test's own list.
            Expression body = Expression.Call(Expression.Constant(raised), typeof(List<object>).GetMethod("Add"), Expression.Convert(p, typeof(object)));
            return Expression.Lambda(handler, body, p).Compile();
        }

        [Theory, MemberData(nameof(Controls))]
        public void BoxedSettingsAreTakenFromTheEngineInDesignModeAndTemplateLoadReportsItsFailure(Type type)
        {
            string template = TestSupport.TempFile(".tpl", new byte[] { 1 });
            Control control = Shown(type, true);
            try
            {
                Assert.True((bool)TestSupport.Call(control, "ShouldSerializeBoxedSettings"));
                // In design mode the boxed settings are expected to be 1496 zero bytes encoded as
                // Base64.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), Boxed(control, "BoxedSettings"));

                // LoadTemplate is invoked by reflection. A one-byte file is expected to fail to
                // load and to return false.
                Assert.False((bool)type.GetMethod("LoadTemplate").Invoke(control, new object[] { template }));
            }
            finally { control.FindForm().Dispose(); File.Delete(template); }
        }

        [Theory, MemberData(nameof(Controls))]
        public void ChildControlsAreShownInsideAndKeepWorking(Type type)
        {
            // The children are added before the control has a handle. The control is then shown at
            // run time, with the gate shut.
            Control control = (Control)Activator.CreateInstance(type);
            control.Size = new Size(200, 150);
            Button button = new Button { Location = new Point(10, 10) };
            CheckBox check = new CheckBox { Location = new Point(10, 50) };
            control.Controls.Add(button);
            control.Controls.Add(check);
            TestSupport.Show(control, false);
            try
            {
                int clicks = 0;
                button.Click += (s, e) => clicks++;
                // The control's client area in screen coordinates. The button at (10, 10) must lie
                // wholly inside it.
                Rectangle inside = control.RectangleToScreen(control.ClientRectangle);

                Assert.True(button.Visible && check.Visible);
                Assert.True(inside.Contains(button.RectangleToScreen(button.ClientRectangle)));
                // Clicking the button and checking the box must still work while they are children
                // of the control.
                button.PerformClick();
                check.Checked = true;
                Assert.Equal(1, clicks);
                Assert.True(check.Checked);
            }
            finally { control.FindForm().Dispose(); }
        }

        [Fact]
        public void GroupBoxHollowFrameSetBehindTheGateIsKept()
        {
            WelnetorGroupBox box = (WelnetorGroupBox)Shown(typeof(WelnetorGroupBox), true);
            // The same setter is tried in both modes.
            WelnetorGroupBox runTime = (WelnetorGroupBox)Shown(typeof(WelnetorGroupBox), false);
            try
            {
                box.HollowFrame = true;
                runTime.HollowFrame = true;

                Assert.True(box.HollowFrame);
                // Design mode keeps true, but at run time the gate leaves HollowFrame false.
                Assert.False(runTime.HollowFrame);
            }
            finally { box.FindForm().Dispose(); runTime.FindForm().Dispose(); }
        }
    }
}
