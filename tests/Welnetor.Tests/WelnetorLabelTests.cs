/*
 * Checks WelnetorLabel on a shown form: the run-time gate against design-mode settings, boxing of
 * picture, sound and cursor files, text descriptors, cells kept by the engine, and the SoundDone
 * and CellClick events. Cells are read back through the engine's Module functions, using the
 * label's handle rather than the label. Missing files act differently by property: the picture and
 * the sound keep the bytes boxed before, while the cursor is cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class WelnetorLabelTests
    {
        [Fact]
        public void AtRunTimeItLinksButStaysUnlicensedSoGatedSettersKeepTheirValue()
        {
            WelnetorLabel label = new WelnetorLabel();
            using (TestSupport.Show(label, false))
            {
                // At run time the gate is shut, so Shape stays Rectangle even though the handle is
                // valid.
                label.Shape = Shapes.Ellipse;

                Assert.False(TestSupport.Field<bool>(label, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(label, "m_bValidHandle"));
                Assert.Equal(Shapes.Rectangle, label.Shape);
            }
        }

        [Fact]
        public void InDesignModeAppearanceSettingsAreKeptWithAValidHandle()
        {
            WelnetorLabel label = new WelnetorLabel();
            // Slant is set before any handle exists and must survive handle creation in design
            // mode.
            label.Slant = Grades.High;
            using (TestSupport.Show(label, true))
            {
                label.Shape = Shapes.Ellipse;
                label.SpecialEffect = SpecialEffects.Sunken;

                Assert.True(TestSupport.Field<bool>(label, "m_bValidHandle"));
                Assert.Equal(Grades.High, label.Slant);
                Assert.Equal(Shapes.Ellipse, label.Shape);
                Assert.Equal(SpecialEffects.Sunken, label.SpecialEffect);
            }
        }

        [Fact]
        public void InDesignModeExistingFilesAreBoxedAndMissingOnesRefused()
        {
            byte[] content = { 1, 2, 3, 4 };
            // Appending .none gives a path that is never written.
            string file = TestSupport.TempFile(".wav", content), missing = file + ".none";
            WelnetorLabel label = new WelnetorLabel();
            using (TestSupport.Show(label, true))
            {
                label.PictureMouseOver = file;
                label.SoundMouseUp = file;
                label.CursorEx = file;
                string boxed = Convert.ToBase64String(content);
                Assert.Equal(boxed, label.BoxedPictureMouseOver.m_strBoxed);
                Assert.Equal(boxed, label.BoxedSoundMouseUp.m_strBoxed);
                Assert.Equal(boxed, label.BoxedCursor.m_strBoxed);

                label.PictureMouseOver = missing;
                label.SoundMouseUp = missing;
                label.CursorEx = missing;
                // A missing file leaves the picture and the sound with the bytes boxed earlier.
                // The cursor below loses both its path and its bytes.
                Assert.Equal(boxed, label.BoxedPictureMouseOver.m_strBoxed);
                Assert.Equal(boxed, label.BoxedSoundMouseUp.m_strBoxed);
                Assert.Equal("", label.CursorEx);
                Assert.Equal("", label.BoxedCursor.m_strBoxed);
            }
        }

        [Fact]
        public void TextsKeepWhatIsSet()
        {
            WelnetorLabel label = new WelnetorLabel();
            using (TestSupport.Show(label, true))
            {
                label.Text = "50%";
                label.TextDescrRB.Text = "right bottom";
                // The caption follows Text, and each corner descriptor keeps its own text and
                // colour.
                label.TextDescrLT.ColorNormal = Color.Red;

                Assert.Equal("50%", label.TextDescrCaption.Text);
                Assert.Equal("right bottom", label.TextDescrRB.Text);
                Assert.Equal(Color.Red, label.TextDescrLT.ColorNormal);
            }
        }

        [Fact]
        public unsafe void CellsKeepThePositionsAndSizesSetThroughTheCellsManager()
        {
            WelnetorLabel label = new WelnetorLabel();
            using (TestSupport.Show(label, false))
            {
                // Cell 1 starts at (0, 0) with size 100 by 100 and caption 0%. It is then moved to
                // (30, 0) and resized to 70 by 100.
                Assert.True(label.CellsManager.CellAdd(1, 0, 0, 100, 100, "0%"));
                Assert.True(label.CellsManager.SetCellPos(1, new Point(30, 0)));
                Assert.True(label.CellsManager.SetCellSize(1, new Size(70, 100)));

                short x, y, cx, cy;
                // The engine writes the cell's position and size into these locals through
                // pointers, keyed by the label's handle.
                Module.abmCellsGetCellPos(label.Handle.ToInt32(), 1, &x, &y);
                Module.abmCellsGetCellSize(label.Handle.ToInt32(), 1, &cx, &cy);
                // The order is x, y, cx, cy: the moved position followed by the new size.
                Assert.Equal(new[] { 30, 0, 70, 100 }, new int[] { x, y, cx, cy });
            }
        }

        [Fact]
        public void InPixelsACellHoldsThePointsOfItsOwnPixels()
        {
            WelnetorLabel label = new WelnetorLabel();
            label.Size = new Size(200, 50);
            using (TestSupport.Show(label, false))
            {
                short cell = -1;
                label.CellClick += id => cell = id;
                // The unit is switched before CellAdd, so the cell spans x 150 to 200 and y 0 to
                // 50 in pixels, inside the 200 by 50 label.
                label.CellsManager.ScaleUnit = ScaleUnits.ScalePixels;
                Assert.True(label.CellsManager.CellAdd(4, 150, 0, 50, 50, ""));   // as a percentage, past the label

                // lParam holds y 10 in the high word and x 160 in the low word. x 160 falls
                // between 150 and 200, so cell 4 is expected.
                TestSupport.Send(label, 0x0202, 0, (10 << 16) | 160); // WM_LBUTTONUP

                Assert.Equal(4, cell);
            }
        }

        [Fact]
        public void SoundDoneFiresOnTheSoundDoneMessageAndCellClickOnALeftClick()
        {
            WelnetorLabel label = new WelnetorLabel();
            using (TestSupport.Show(label, false))
            {
                // The starting values differ from the expected ones, so sound must change to
                // MouseOut and cell must stay at -1.
                Sounds sound = Sounds.MouseDown;
                short cell = -1;
                label.SoundDone += s => sound = s;
                label.CellClick += id => cell = id;

                TestSupport.Send(label, Module.abmGetSoundDoneMsgValue(), (int)Sounds.MouseOut, 0);
                TestSupport.Send(label, 0x0201, 1, (5 << 16) | 5); // WM_LBUTTONDOWN
                TestSupport.Send(label, 0x0202, 0, (5 << 16) | 5); // WM_LBUTTONUP

                Assert.Equal(Sounds.MouseOut, sound);
                Assert.Equal(-1, cell); // no cell holds the point, so none is reported
            }
        }

        [Fact]
        public void InDesignModeBoxedSettingsComeFromTheEngineAndTemplateLoadReportsItsFailure()
        {
            WelnetorLabel label = new WelnetorLabel();
            using (TestSupport.Show(label, true))
            {
                Assert.True((bool)TestSupport.Call(label, "ShouldSerializeBoxedSettings"));
                Assert.Equal(Convert.ToBase64String(new byte[1496]), label.BoxedSettings.m_strBoxed);
                // A one-byte file is not a loadable template, so LoadTemplate is expected to
                // return false.
                Assert.False(label.LoadTemplate(TestSupport.TempFile(".tpl", new byte[] { 1 })));
            }
        }
    }
}
