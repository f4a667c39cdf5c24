/*
 * Tests WelnetorSplitButton on a form from TestSupport.Show. With false, the run-time path,
 * m_bPuoUsare stays false and gated setters keep Rectangle and VerticalLeft. With true, design
 * mode, the shape, effect, split type, arrow offsets and arrow colour are kept. Other tests cover
 * file boxing including the split picture, caption text and colour, and SoundDone and
 * DoubleClickEx. They also cover SplitButtonClick, which carries the mouse arguments once the
 * split part covers the button, and the boxed settings block with template loading.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class WelnetorSplitButtonTests
    {
        [Fact]
        public void AtRunTimeTheGateHoldsAndGatedSettersKeepTheirValue()
        {
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, false))
            {
                Assert.False(TestSupport.Field<bool>(button, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(button, "m_bValidHandle"));

                button.Shape = Shapes.Ellipse;
                // SplitButtonType is gated like Shape, so HorizontalBottom is dropped and the
                // default VerticalLeft remains.
                button.SplitButtonType = SplitButtonTypes.HorizontalBottom;

                Assert.Equal(Shapes.Rectangle, button.Shape);
                Assert.Equal(SplitButtonTypes.VerticalLeft, button.SplitButtonType);
            }
        }

        [Fact]
        public void InDesignModeSettingsAreKeptAndReachTheEngine()
        {
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, true))
            {
                Assert.True(TestSupport.Field<bool>(button, "m_bValidHandle"));

                button.Shape = Shapes.Ellipse;
                button.SpecialEffect = SpecialEffects.Sunken;
                button.SplitButtonType = SplitButtonTypes.HorizontalBottom;
                // The arrow offsets and colour must read back unchanged as 3, 4 and red.
                button.SplitButtonArrowOffsetX = 3;
                button.SplitButtonArrowOffsetY = 4;
                button.SplitButtonArrowColor = Color.Red;
                // Turning the MouseDown sound off and then on again is only required not to throw.
                button.EnableSound(Sounds.MouseDown, false);
                button.EnableSound(Sounds.MouseDown, true);

                Assert.Equal(Shapes.Ellipse, button.Shape);
                Assert.Equal(SpecialEffects.Sunken, button.SpecialEffect);
                Assert.Equal(SplitButtonTypes.HorizontalBottom, button.SplitButtonType);
                Assert.Equal(3, button.SplitButtonArrowOffsetX);
                Assert.Equal(4, button.SplitButtonArrowOffsetY);
                Assert.Equal(Color.Red, button.SplitButtonArrowColor);
            }
        }

        [Fact]
        public void InDesignModeFilesAreBoxedAndMissingOnesRefused()
        {
            byte[] content = { 1, 2, 3, 4, 5 };
            string file = TestSupport.TempFile(".bmp", content);
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, true))
            {
                // The one real file feeds SplitButtonPicture, the sound and the cursor. Picture
                // and SoundMouseUp get the GUID-named .wav path, which is never created.
                button.SplitButtonPicture = file;
                button.SoundMouseDown = file;
                button.CursorEx = file;
                button.Picture = missing;
                button.SoundMouseUp = missing;

                // The Base64 of the five bytes, "AQIDBAU=", is expected in every boxed slot fed
                // from the real file, and an empty string in the others.
                string boxed = Convert.ToBase64String(content);
                Assert.Equal(boxed, button.BoxedSplitButtonPicture.m_strBoxed);
                Assert.Equal(boxed, button.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal(boxed, button.BoxedCursor.m_strBoxed);
                Assert.Equal("", button.BoxedPicture.m_strBoxed);
                Assert.Equal("", button.BoxedSoundMouseUp.m_strBoxed);

                // A missing cursor path resets both the cursor path and its boxed copy to empty.
                button.CursorEx = missing;

                Assert.Equal("", button.CursorEx);
                Assert.Equal("", button.BoxedCursor.m_strBoxed);
            }
            // Deletion waits until the using block has disposed the form and the button.
            File.Delete(file);
        }

        [Fact]
        public void TextsKeepWhatIsSet()
        {
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, true))
            {
                button.Text = "Caption";
                // ForeColor is expected to reach the caption descriptor's ColorNormal, next to its
                // Text.
                button.ForeColor = Color.Red;
                button.TextDescrRB.Text = "Right bottom";

                Assert.Equal("Caption", button.TextDescrCaption.Text);
                Assert.Equal(Color.Red, button.TextDescrCaption.ColorNormal);
                Assert.Equal("Right bottom", button.TextDescrRB.Text);
            }
        }

        [Fact]
        public void SoundDoneAndDoubleClickExFireOnTheirTriggers()
        {
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, false))
            {
                // done starts as null, so a SoundDone that never fires leaves it null and fails
                // the check.
                Sounds? done = null;
                int doubleClicks = 0;
                button.SoundDone += s => done = s;
                button.DoubleClickEx += e => doubleClicks++;

                // MouseOver is sent in wParam, and the handler must receive that same value. Two
                // clicks then count as one double click.
                TestSupport.Send(button, Module.abmGetSoundDoneMsgValue(), (int)Sounds.MouseOver, 0);
                button.DoClick();
                button.DoClick();

                Assert.Equal(Sounds.MouseOver, done);
                Assert.Equal(1, doubleClicks);
            }
        }

        [Fact]
        public void AClickOnTheSplitPartRaisesSplitButtonClickWithTheMouseArguments()
        {
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, true))
            {
                MouseEventArgs args = null;
                button.SplitButtonClick += e => args = e;

                // (6 << 16) | 5 = 393221 encodes x = 5, y = 6. With the default split size, the
                // assertion expects this press to miss the split part.
                TestSupport.Send(button, 0x0201, 1, (6 << 16) | 5);    // WM_LBUTTONDOWN on the button face
                Assert.Null(args);

                button.SplitButtonSizePerc = 100;    // the split part takes the whole button
                // The same press is sent again and must now raise SplitButtonClick with the left
                // button and the location (5, 6) decoded from lParam.
                TestSupport.Send(button, 0x0201, 1, (6 << 16) | 5);

                Assert.Equal(MouseButtons.Left, args.Button);
                Assert.Equal(new Point(5, 6), args.Location);
            }
        }

        [Fact]
        public void BoxedSettingsComeFromTheEngineAndTemplateLoadReportsFailure()
        {
            string file = TestSupport.TempFile(".ct3d", new byte[] { 0 });
            WelnetorSplitButton button = new WelnetorSplitButton();
            using (TestSupport.Show(button, true))
            {
                Assert.True((bool)TestSupport.Call(button, "ShouldSerializeBoxedSettings"));
                // The boxed settings must be 1496 zero bytes in Base64, and the one-byte .ct3d
                // file must be refused by LoadTemplate.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), button.BoxedSettings.m_strBoxed);

                Assert.False(button.LoadTemplate(file));
            }
            File.Delete(file);
        }
    }
}
