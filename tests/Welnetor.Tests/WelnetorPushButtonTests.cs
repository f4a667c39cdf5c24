/*
 * Tests the Welnetor buttons: a theory runs one cell-click check over five control types, and the
 * facts then cover WelnetorPushButton alone. Each test hosts its control through TestSupport.Show.
 * With false, the run-time path, m_bPuoUsare stays false and gated setters keep their defaults.
 * With true, the design-mode path, settings are kept. The facts also check file boxing, caption
 * text and colour, the SoundDone and DoubleClickEx events, and the boxed settings block with
 * template loading.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class WelnetorPushButtonTests
    {
        /// <summary>
        /// Yields one single-element row per control type, the shape MemberData needs for a Theory
        /// that takes one Type argument.
        /// </summary>
        public static IEnumerable<object[]> Buttons()
        {
            foreach (Type type in new[] { typeof(WelnetorPushButton), typeof(WelnetorSplitButton), typeof(WelnetorRadioButton), typeof(WelnetorCheckBox), typeof(WelnetorRadioButtonStandard) })
                yield return new object[] { type };
        }

        [Theory, MemberData(nameof(Buttons))]
        public void AClickInACellReportsItAndOneBesideEveryCellNone(Type type)
        {
            Control button = (Control)Activator.CreateInstance(type);
            button.Size = new Size(100, 40);
            using (TestSupport.Show(button, true))
            {
                List<short> cells = new List<short>();
                EventInfo cellClick = type.GetEvent("CellClick");
                // The handler is List<short>.Add bound to cells, so each event's delegate type
                // must take one short and return nothing, or CreateDelegate throws.
                cellClick.AddEventHandler(button, Delegate.CreateDelegate(cellClick.EventHandlerType, cells, "Add"));
                PropertyInfo manager = type.GetProperty("CellsManager");   // the standard radio button has none
                // Both branches add the same cell: ID 5 at 0, 0, sized 50 by 100. The module call
                // takes the window handle as an int.
                if (manager != null)
                    Assert.True(((CellsManagerDesc)manager.GetValue(button)).CellAdd(5, 0, 0, 50, 100, ""));
                else
                    Module.abmCellsAddCellEx(button.Handle.ToInt32(), 5, 0, 0, 50, 100, "");

                // Each x gets a down/up pair at y = 20. lParam holds y in the high word and x in
                // the low word, so x = 10 gives (20 << 16) | 10 = 1310730. Only the press at 10 is
                // expected to land in cell 5, leaving one entry.
                foreach (int x in new[] { 10, 90 })
                {
                    TestSupport.Send(button, 0x201, 1, (20 << 16) | x);   // WM_LBUTTONDOWN
                    TestSupport.Send(button, 0x202, 0, (20 << 16) | x);   // WM_LBUTTONUP
                }

                Assert.Equal(new short[] { 5 }, cells);
            }
        }

        [Fact]
        public void AtRunTimeTheGateHoldsAndGatedSettersKeepTheirValue()
        {
            WelnetorPushButton button = new WelnetorPushButton();
            using (TestSupport.Show(button, false))
            {
                Assert.False(TestSupport.Field<bool>(button, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(button, "m_bValidHandle"));

                // Both setters are gated, so with m_bPuoUsare false they leave Rectangle and None
                // in place despite the valid handle.
                button.Shape = Shapes.Ellipse;
                button.SpecialEffect = SpecialEffects.Sunken;

                Assert.Equal(Shapes.Rectangle, button.Shape);
                Assert.Equal(SpecialEffects.None, button.SpecialEffect);
            }
        }

        [Fact]
        public void InDesignModeSettingsAreKeptAndReachTheEngine()
        {
            WelnetorPushButton button = new WelnetorPushButton();
            using (TestSupport.Show(button, true))
            {
                Assert.True(TestSupport.Field<bool>(button, "m_bValidHandle"));

                button.Shape = Shapes.Ellipse;
                button.SpecialEffect = SpecialEffects.Sunken;
                button.Surface = Surfaces.Flat;
                // Toggling the MouseDown sound and setting a 4 x 4 bitmap as the normal picture
                // are only required not to throw. The assertions cover the appearance properties.
                button.EnableSound(Sounds.MouseDown, false);
                button.EnableSound(Sounds.MouseDown, true);
                using (Bitmap picture = new Bitmap(4, 4))
                    button.SetPictureFromBitmap(Pictures.Normal, picture);

                Assert.Equal(Shapes.Ellipse, button.Shape);
                Assert.Equal(SpecialEffects.Sunken, button.SpecialEffect);
                Assert.Equal(Surfaces.Flat, button.Surface);
            }
        }

        [Fact]
        public void InDesignModeFilesAreBoxedAndMissingOnesRefused()
        {
            byte[] content = { 1, 2, 3, 4, 5 };
            // One five-byte file serves as picture, sound and cursor alike, whatever its
            // extension. Each boxed value must be its Base64, "AQIDBAU=".
            string file = TestSupport.TempFile(".bmp", content);
            // The GUID-named .wav path is never created, so PictureMouseOver and SoundMouseUp must
            // end with empty boxed strings.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");
            WelnetorPushButton button = new WelnetorPushButton();
            using (TestSupport.Show(button, true))
            {
                button.Picture = file;
                button.SoundMouseDown = file;
                button.CursorEx = file;
                button.PictureMouseOver = missing;
                button.SoundMouseUp = missing;

                string boxed = Convert.ToBase64String(content);
                Assert.Equal(boxed, button.BoxedPicture.m_strBoxed);
                Assert.Equal(boxed, button.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal(boxed, button.BoxedCursor.m_strBoxed);
                Assert.Equal("", button.BoxedPictureMouseOver.m_strBoxed);
                Assert.Equal("", button.BoxedSoundMouseUp.m_strBoxed);

                // A missing cursor path set after a valid one empties CursorEx and BoxedCursor
                // together.
                button.CursorEx = missing;

                Assert.Equal("", button.CursorEx);
                Assert.Equal("", button.BoxedCursor.m_strBoxed);
            }
            // The file is removed only after the using block has disposed the form and the button.
            File.Delete(file);
        }

        [Fact]
        public void TextsKeepWhatIsSet()
        {
            WelnetorPushButton button = new WelnetorPushButton();
            using (TestSupport.Show(button, true))
            {
                button.Text = "Caption";
                // ForeColor is expected to land in the caption descriptor's ColorNormal, the same
                // descriptor that holds Text.
                button.ForeColor = Color.Red;
                button.TextDescrLT.Text = "Left top";

                Assert.Equal("Caption", button.TextDescrCaption.Text);
                Assert.Equal(Color.Red, button.TextDescrCaption.ColorNormal);
                Assert.Equal("Left top", button.TextDescrLT.Text);
            }
        }

        [Fact]
        public void SoundDoneAndDoubleClickExFireOnTheirTriggers()
        {
            WelnetorPushButton button = new WelnetorPushButton();
            using (TestSupport.Show(button, false))
            {
                // done is nullable and starts as null, so a SoundDone that never fires shows up as
                // null rather than as a default Sounds value.
                Sounds? done = null;
                int doubleClicks = 0;
                button.SoundDone += s => done = s;
                button.DoubleClickEx += e => doubleClicks++;

                // The message number comes from Module.abmGetSoundDoneMsgValue, and wParam carries
                // MouseOut as an int.
                TestSupport.Send(button, Module.abmGetSoundDoneMsgValue(), (int)Sounds.MouseOut, 0);
                // Two DoClick calls in a row must count as exactly one double click.
                button.DoClick();
                button.DoClick();

                Assert.Equal(Sounds.MouseOut, done);
                Assert.Equal(1, doubleClicks);
            }
        }

        [Fact]
        public void BoxedSettingsComeFromTheEngineAndTemplateLoadReportsFailure()
        {
            string file = TestSupport.TempFile(".ct3d", new byte[] { 0 });
            WelnetorPushButton button = new WelnetorPushButton();
            using (TestSupport.Show(button, true))
            {
                Assert.True((bool)TestSupport.Call(button, "ShouldSerializeBoxedSettings"));
                // The expected block is 1496 zero bytes in Base64. The one-byte .ct3d file below
                // must then be refused by LoadTemplate.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), button.BoxedSettings.m_strBoxed);

                Assert.False(button.LoadTemplate(file));
            }
            File.Delete(file);
        }
    }
}
