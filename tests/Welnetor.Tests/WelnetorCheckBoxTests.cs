/*
 * Runs each test on WelnetorCheckBox and WelnetorCheckBoxStandard, with the control created
 * late-bound and placed on a form by TestSupport.Show, either at run time or under a design-mode
 * site. Tests drive the control through its properties, through reflected private fields and
 * through window messages sent to its WndProc. At run time the m_bPuoUsare gate is expected to
 * stay shut, so gated setters are ignored. In design mode, settings, boxed files and boxed
 * settings are expected to be kept. Click sends a press and a release at one point, and several
 * tests reuse it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    /// <summary>
    /// WelnetorCheckBox and WelnetorCheckBoxStandard share every member these tests use, so each
    /// test runs on both through dynamic binding.
    /// </summary>
    public class WelnetorCheckBoxTests
    {
        /// <summary>
        /// Theory data: each test that names Both runs once for each checkbox type.
        /// </summary>
        public static IEnumerable<object[]> Both()
        {
            yield return new object[] { typeof(WelnetorCheckBox) };
            yield return new object[] { typeof(WelnetorCheckBoxStandard) };
        }

        private static dynamic Make(Type type)
        {
            // Returned as dynamic, so members such as SpecialEffect bind at run time on whichever
            // type was created.
            return Activator.CreateInstance(type);
        }

        private static void Click(Control control)
        {
            // lParam holds y in the high word and x in the low word, so 0x00050005 is the point
            // (5, 5). wParam 1 marks the left button as down.
            TestSupport.Send(control, 0x201, 1, 0x00050005);   // WM_LBUTTONDOWN at (5, 5)
            TestSupport.Send(control, 0x202, 0, 0x00050005);   // WM_LBUTTONUP
        }

        [Theory, MemberData(nameof(Both))]
        public void AtRunTimeTheGateHoldsAndGatedSettersKeepTheirValue(Type type)
        {
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, false))
            {
                // At run time the m_bPuoUsare flag stays false even though the handle is valid,
                // and that is why the two setters below are ignored.
                Assert.False(TestSupport.Field<bool>(cb, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(cb, "m_bValidHandle"));
                cb.SpecialEffect = SpecialEffects.Raised;
                cb.Surface = Surfaces.Neon;
                Assert.Equal(SpecialEffects.None, cb.SpecialEffect);
                Assert.NotEqual(Surfaces.Neon, cb.Surface);
            }
        }

        [Theory, MemberData(nameof(Both))]
        public void InDesignModeSettingsAreKeptWithAValidHandle(Type type)
        {
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, true))
            {
                Assert.True(TestSupport.Field<bool>(cb, "m_bValidHandle"));
                cb.SpecialEffect = SpecialEffects.Raised;
                cb.Surface = Surfaces.Neon;
                cb.Shape = Shapes.Ellipse;
                Assert.Equal(SpecialEffects.Raised, cb.SpecialEffect);
                Assert.Equal(Surfaces.Neon, cb.Surface);
                Assert.Equal(Shapes.Ellipse, cb.Shape);
            }
        }

        [Theory, MemberData(nameof(Both))]
        public void InDesignModeFilesAreBoxedAndMissingOnesRefused(Type type)
        {
            byte[] bytes = { 1, 2, 3, 4, 5 };
            string picture = TestSupport.TempFile(".bmp", bytes);
            string sound = TestSupport.TempFile(".wav", bytes);
            string cursor = TestSupport.TempFile(".cur", bytes);
            // A fresh name in the temp folder that is never written, so no file exists at this
            // path.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            string boxed = Convert.ToBase64String(bytes);
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, true))
            {
                cb.Picture = picture;
                cb.SoundMouseDown = sound;
                cb.CursorEx = cursor;
                Assert.Equal(boxed, cb.BoxedPicture.m_strBoxed);
                Assert.Equal(boxed, cb.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal(boxed, cb.BoxedCursor.m_strBoxed);

                // Pointing the never-set picture at the missing file leaves it empty. Replacing a
                // valid cursor with the missing file clears both the path and its boxed bytes.
                cb.PictureMouseOver = missing;
                cb.CursorEx = missing;
                Assert.Equal("", cb.BoxedPictureMouseOver.m_strBoxed);
                Assert.Equal("", cb.CursorEx);
                Assert.Equal("", cb.BoxedCursor.m_strBoxed);
            }
        }

        [Theory, MemberData(nameof(Both))]
        public void TextsKeepWhatIsSet(Type type)
        {
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, true))
            {
                cb.Text = "Hello";
                cb.ForeColor = Color.Red;
                // The caption descriptor is expected to follow the control's Text and ForeColor.
                // The right-bottom descriptor keeps its own text.
                cb.TextDescrRB.Text = "corner";
                Assert.Equal("Hello", cb.TextDescrCaption.Text);
                Assert.Equal(Color.Red, cb.TextDescrCaption.ColorNormal);
                Assert.Equal("corner", cb.TextDescrRB.Text);
            }
        }

        [Fact]
        public void CellsGoToTheCheckBoxOwnHandle()
        {
            WelnetorCheckBox cb = new WelnetorCheckBox();
            using (Form form = TestSupport.Show(cb, true))
            {
                string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
                // Cell 1 accepts a picture from an existing one-byte file and returns true. A path
                // that was never written returns false.
                Assert.True(cb.CellsManager.set_PictureNormal(1, TestSupport.TempFile(".bmp", new byte[] { 1 })));
                Assert.False(cb.CellsManager.set_PictureNormal(1, missing));
            }
        }

        [Fact]
        public void StyleColoursAndWidthsAreTheFieldsThatArePushed()
        {
            WelnetorCheckBox cb = new WelnetorCheckBox();
            // These defaults are read before any handle exists. The Office 2007 colour is also set
            // before Show, so the field check below shows that it survives handle creation.
            Assert.Equal(Color.FromArgb(67, 83, 122), cb.VistaColorGlowBottom);
            Assert.Equal(2, cb.Office2003BorderWidth);
            cb.Office2007ColorNorthTop = Color.Teal;
            using (Form form = TestSupport.Show(cb, true))
            {
                cb.VistaInnerBorderWidth = 5;
                Assert.Equal(Color.Teal, TestSupport.Field<Color>(cb, "m_colorOffice2007NorthTop"));
                // The width is kept in a short field, so the field is read as short.
                Assert.Equal(5, TestSupport.Field<short>(cb, "m_nVistaInnerBorderWidth"));
                Assert.Equal(5, cb.VistaInnerBorderWidth);
            }
        }

        [Theory, MemberData(nameof(Both))]
        public void EventsFireOnTheirTriggers(Type type)
        {
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, true))
            {
                List<Sounds> sounds = new List<Sounds>();
                List<short> cells = new List<short>();
                int doubleClicks = 0;
                // AddHandler is needed because these events use their own delegate types, not the
                // Action types of these lambdas.
                AddHandler(cb, "SoundDone", (Action<Sounds>)(s => sounds.Add(s)));
                AddHandler(cb, "CellClick", (Action<short>)(id => cells.Add(id)));
                AddHandler(cb, "DoubleClickEx", (Action<EventArgs>)(e => doubleClicks++));

                // Message 0 must raise nothing. The second message carries Sounds.MouseOver in
                // wParam and is expected to raise SoundDone with that value.
                TestSupport.Send(cb, 0, 0, 0);                         // WM_NULL is not sound-done
                TestSupport.Send(cb, 0xC0DE, (int)Sounds.MouseOver, 0);
                // Two clicks sent back to back at one point are expected to raise exactly one
                // DoubleClickEx. With no cells added, they raise no CellClick.
                Click(cb);
                Click(cb);

                Assert.Equal(Sounds.MouseOver, Assert.Single(sounds));
                Assert.Empty(cells);                                   // no cell holds the point
                Assert.Equal(1, doubleClicks);
            }
        }

        [Theory, MemberData(nameof(Both))]
        public void AClickTogglesCheckedAndRaisesCheckedChangedOnce(Type type)
        {
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, true))
            {
                // The handler is attached through a cast to CheckBox because a lambda cannot be
                // bound on a dynamic receiver. Both types cast to CheckBox.
                int changes = 0;
                ((CheckBox)cb).CheckedChanged += (s, e) => changes++;
                // One press and one release must turn Checked from false to true and raise
                // CheckedChanged once, not once for each message.
                Click(cb);
                Assert.True(cb.Checked);
                Assert.Equal(1, changes);
            }
        }

        [Theory, MemberData(nameof(Both))]
        public void BoxedSettingsComeFromTheEngineAndTemplateLoadReportsItsFailure(Type type)
        {
            dynamic cb = Make(type);
            using (Form form = TestSupport.Show(cb, true))
            {
                Assert.True((bool)TestSupport.Call(cb, "ShouldSerializeBoxedSettings"));
                // In design mode the boxed settings are expected to be 1496 zero bytes encoded as
                // Base64.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), cb.BoxedSettings.m_strBoxed);
                // A one-byte file is not a loadable template, so LoadTemplate is expected to
                // return false.
                Assert.False(cb.LoadTemplate(TestSupport.TempFile(".tpl", new byte[] { 1 })));
            }
        }

        private static void AddHandler(object target, string name, Delegate handler)
        {
            System.Reflection.EventInfo ev = target.GetType().GetEvent(name);
            // A delegate of the event's own type is built from the lambda's target and method, so
            // the closure still updates the test's lists and counter. An unknown event name makes
            // GetEvent return null, and this line then throws.
            ev.AddEventHandler(target, Delegate.CreateDelegate(ev.EventHandlerType, handler.Target, handler.Method));
        }
    }
}
