/*
 * Checks WelnetorPictureBox on a shown form: the run-time gate against design-mode settings, boxed
 * picture, sound and cursor files, text descriptors, the SoundDone and CellClick events, boxed
 * settings, and standard controls hosted on picture boxes. Each test creates a box, shows it
 * through TestSupport.Show and disposes the form at the end of its using block. The last test
 * stacks three boxes on one form, each hosting a list box, a text box or a combo box. It then
 * sends input messages straight to the hosted controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class WelnetorPictureBoxTests
    {
        [Fact]
        public void AtRunTimeItLinksButStaysUnlicensedSoGatedSettersKeepTheirValue()
        {
            WelnetorPictureBox box = new WelnetorPictureBox();
            using (TestSupport.Show(box, false))
            {
                // Surface is gated, so at run time HardPillow is refused and Surface stays Flat.
                box.Surface = Surfaces.HardPillow;

                Assert.False(TestSupport.Field<bool>(box, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(box, "m_bValidHandle"));
                Assert.Equal(Surfaces.Flat, box.Surface);
            }
        }

        [Fact]
        public void InDesignModeAppearanceSettingsAreKeptWithAValidHandle()
        {
            WelnetorPictureBox box = new WelnetorPictureBox();
            // Slant is set before Show and must survive handle creation.
            box.Slant = Grades.High;
            using (TestSupport.Show(box, true))
            {
                box.Shape = Shapes.Ellipse;
                box.SpecialEffect = SpecialEffects.Sunken;

                Assert.True(TestSupport.Field<bool>(box, "m_bValidHandle"));
                Assert.Equal(Grades.High, box.Slant);
                Assert.Equal(Shapes.Ellipse, box.Shape);
                Assert.Equal(SpecialEffects.Sunken, box.SpecialEffect);
            }
        }

        [Fact]
        public void InDesignModeExistingFilesAreBoxedAndMissingOnesRefused()
        {
            byte[] content = { 5, 6, 7 };
            // The file holds three raw bytes, and boxing is expected to store exactly those bytes,
            // so the expected text is their Base64.
            string file = TestSupport.TempFile(".cur", content), missing = file + ".none";
            WelnetorPictureBox box = new WelnetorPictureBox();
            using (TestSupport.Show(box, true))
            {
                box.PictureDisabled = file;
                box.SoundMouseDown = file;
                box.CursorEx = file;
                string boxed = Convert.ToBase64String(content);
                Assert.Equal(boxed, box.BoxedPictureDisabled.m_strBoxed);
                Assert.Equal(boxed, box.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal(boxed, box.BoxedCursor.m_strBoxed);

                box.PictureDisabled = missing;
                box.SoundMouseDown = missing;
                box.CursorEx = missing;
                // Missing files leave the picture and the sound with their earlier bytes. The
                // cursor loses both its path and its boxed bytes.
                Assert.Equal(boxed, box.BoxedPictureDisabled.m_strBoxed);
                Assert.Equal(boxed, box.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal("", box.CursorEx);
                Assert.Equal("", box.BoxedCursor.m_strBoxed);
            }
        }

        [Fact]
        public void TextsKeepWhatIsSet()
        {
            WelnetorPictureBox box = new WelnetorPictureBox();
            using (TestSupport.Show(box, true))
            {
                box.Text = "Title";
                box.TextDescrCB.Text = "center bottom";
                // ForeColor is set after Text and is still expected to reach the caption's normal
                // colour.
                box.ForeColor = Color.Blue;

                Assert.Equal("Title", box.TextDescrCaption.Text);
                Assert.Equal("center bottom", box.TextDescrCB.Text);
                Assert.Equal(Color.Blue, box.TextDescrCaption.ColorNormal);
            }
        }

        [Fact]
        public void SoundDoneFiresOnTheSoundDoneMessageAndCellClickOnALeftClick()
        {
            WelnetorPictureBox box = new WelnetorPictureBox();
            using (TestSupport.Show(box, false))
            {
                // The starting values differ from the expected ones, so only the event can set
                // sound to MouseOver, and cell must stay at -1.
                Sounds sound = Sounds.MouseDown;
                short cell = -1;
                box.SoundDone += s => sound = s;
                box.CellClick += id => cell = id;

                // The message number comes from the engine, and the sound is passed in wParam.
                TestSupport.Send(box, Module.abmGetSoundDoneMsgValue(), (int)Sounds.MouseOver, 0);
                TestSupport.Send(box, 0x0201, 1, (5 << 16) | 5); // WM_LBUTTONDOWN
                // A press and release at (5, 5). No cell exists, so CellClick must not fire.
                TestSupport.Send(box, 0x0202, 0, (5 << 16) | 5); // WM_LBUTTONUP

                Assert.Equal(Sounds.MouseOver, sound);
                Assert.Equal(-1, cell); // no cell holds the point, so none is reported
            }
        }

        [Fact]
        public void InDesignModeBoxedSettingsComeFromTheEngineAndTemplateLoadReportsItsFailure()
        {
            WelnetorPictureBox box = new WelnetorPictureBox();
            using (TestSupport.Show(box, true))
            {
                Assert.True((bool)TestSupport.Call(box, "ShouldSerializeBoxedSettings"));
                // In design mode the boxed settings are expected to be 1496 zero bytes encoded as
                // Base64.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), box.BoxedSettings.m_strBoxed);
                // A one-byte file is not a loadable template, so LoadTemplate is expected to
                // return false.
                Assert.False(box.LoadTemplate(TestSupport.TempFile(".tpl", new byte[] { 1 })));
            }
        }

        [Fact]
        public void ControlsHostedOnPictureBoxesShowAndTakeInput()
        {
            // As FormCtrlBackground: a list box, a text box and a combo box, each on a picture box.
            ListBox list = new ListBox();
            list.Items.AddRange(new object[] { "First", "Second" });
            TextBox text = new TextBox();
            ComboBox combo = new ComboBox();
            // As a drop-down list with no item chosen, the combo starts with no selection.
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.AddRange(new object[] { "First element", "Second element" });
            WelnetorPictureBox[] boxes = { new WelnetorPictureBox(), new WelnetorPictureBox(), new WelnetorPictureBox() };
            Control[] hosted = { list, text, combo };
            for (int i = 0; i < 3; i++)
            {
                // The boxes stack at y 0, 100 and 200, each 160 by 100. Each hosted control takes
                // 130 by 80 at (10, 10) inside its box.
                boxes[i].SetBounds(0, i * 100, 160, 100);
                hosted[i].SetBounds(10, 10, 130, 80);
                boxes[i].Controls.Add(hosted[i]);
            }
            // Only the first box is passed to Show. The other two join the same form afterwards,
            // and DoEvents lets them and their children get handles.
            using (Form form = TestSupport.Show(boxes[0], false))
            {
                form.Controls.AddRange(new Control[] { boxes[1], boxes[2] });
                Application.DoEvents();

                // lParam is x 5 in the low word and y 20 in the high word.
                TestSupport.Send(list, 0x0201, 1, (20 << 16) | 5); // WM_LBUTTONDOWN on the second item
                TestSupport.Send(list, 0x0202, 0, (20 << 16) | 5);
                // WM_CHAR with 'o' and then 'k' is expected to type ok into the text box.
                TestSupport.Send(text, 0x0102, 'o', 0); // WM_CHAR
                TestSupport.Send(text, 0x0102, 'k', 0);
                // The combo gets focus before the key. With no selection, a Down key is expected
                // to move it to index 0.
                combo.Focus();
                TestSupport.Send(combo, 0x0100, (int)Keys.Down, 0); // WM_KEYDOWN

                Assert.All(hosted, c => Assert.True(c.Visible && c.IsHandleCreated));
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal("ok", text.Text);
                Assert.Equal(0, combo.SelectedIndex);
            }
        }
    }
}
