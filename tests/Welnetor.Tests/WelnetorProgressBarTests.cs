/*
 * Tests WelnetorProgressBar on a form built by TestSupport.Show. The run-time tests pass false and
 * expect m_bPuoUsare to stay false, so every gated setter keeps its default; the design-mode tests
 * pass true and expect the same setters to keep what they are given. Other tests cover Base64
 * boxing of files, caption text that is shared both ways, cell hit-testing and bookkeeping, the
 * SoundDone, DoubleClickEx and CellClick events, and the boxed settings block with template
 * loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class WelnetorProgressBarTests
    {
        /// <summary>
        /// The expected values are the control's defaults: 50 within 0..100, FillWhole, no special
        /// effect and a rectangle. The handle is valid, so these setters are refused only because
        /// m_bPuoUsare is false.
        /// </summary>
        [Fact]
        public void AtRunTimeTheLicenceGateHoldsAndGatedSettersKeepTheOldValues()
        {
            WelnetorProgressBar bar = new WelnetorProgressBar();
            using (Form form = TestSupport.Show(bar, false))
            {
                Assert.True(bar.IsHandleCreated);
                Assert.False(TestSupport.Field<bool>(bar, "m_bPuoUsare"));
                Assert.True(TestSupport.Field<bool>(bar, "m_bValidHandle"));

                bar.Value = 80; bar.Minimum = 10; bar.Maximum = 200;
                bar.ProgressBarFillMode = ProgressBarFillModes.FillInside;
                bar.SpecialEffect = SpecialEffects.Raised;
                bar.Shape = Shapes.Ellipse;

                Assert.Equal(50, bar.Value);
                Assert.Equal(0, bar.Minimum);
                Assert.Equal(100, bar.Maximum);
                Assert.Equal(ProgressBarFillModes.FillWhole, bar.ProgressBarFillMode);
                Assert.Equal(SpecialEffects.None, bar.SpecialEffect);
                Assert.Equal(Shapes.Rectangle, bar.Shape);
            }
        }

        [Fact]
        public void InDesignModeSettingsAreKeptWithAValidHandle()
        {
            WelnetorProgressBar bar = new WelnetorProgressBar();
            using (Form form = TestSupport.Show(bar, true))
            {
                Assert.True(TestSupport.Field<bool>(bar, "m_bValidHandle"));

                // Value 80 is set while the limits are still 0..100. Minimum 10 and Maximum 200
                // then widen them, and 80 still lies inside 10..200, as the assertions require.
                bar.Value = 80; bar.Minimum = 10; bar.Maximum = 200;
                bar.ProgressBarFillMode = ProgressBarFillModes.FillInside;
                bar.ProgressBarType = ProgressBarTypes.Radial_0_ClockWise;
                bar.SpecialEffect = SpecialEffects.Raised;
                bar.Shape = Shapes.Ellipse;
                bar.Surface = Surfaces.Flat;

                Assert.Equal(80, bar.Value);
                Assert.Equal(10, bar.Minimum);
                Assert.Equal(200, bar.Maximum);
                Assert.Equal(ProgressBarFillModes.FillInside, bar.ProgressBarFillMode);
                Assert.Equal(ProgressBarTypes.Radial_0_ClockWise, bar.ProgressBarType);
                Assert.Equal(SpecialEffects.Raised, bar.SpecialEffect);
                Assert.Equal(Shapes.Ellipse, bar.Shape);
                Assert.Equal(Surfaces.Flat, bar.Surface);
            }
        }

        [Fact]
        public void InDesignModeExistingFilesAreBoxedAndMissingOnesRefused()
        {
            // The five bytes Base64-encode to "AQIDBAU=", which every boxed property fed from an
            // existing file must hold.
            byte[] bytes = { 1, 2, 3, 4, 5 };
            string picture = TestSupport.TempFile(".bmp", bytes);
            string sound = TestSupport.TempFile(".wav", bytes);
            string cursor = TestSupport.TempFile(".cur", bytes);
            // A GUID in "N" form is 32 hex digits with no hyphens, so this path names a file that
            // is never created.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            string boxed = Convert.ToBase64String(bytes);
            WelnetorProgressBar bar = new WelnetorProgressBar();
            using (Form form = TestSupport.Show(bar, true))
            {
                bar.Picture = picture;
                bar.SoundMouseDown = sound;
                bar.CursorEx = cursor;
                bar.PictureMouseOver = missing;
                bar.SoundMouseOut = missing;

                // Picture returns the path it was given, while the file's content is held
                // separately in BoxedPicture.
                Assert.Equal(picture, bar.Picture);
                Assert.Equal(boxed, bar.BoxedPicture.m_strBoxed);
                Assert.Equal(boxed, bar.BoxedSoundMouseDown.m_strBoxed);
                Assert.Equal(boxed, bar.BoxedCursor.m_strBoxed);
                Assert.Equal("", bar.BoxedPictureMouseOver.m_strBoxed);
                Assert.Equal("", bar.BoxedSoundMouseOut.m_strBoxed);

                // A missing path set after a good one clears both CursorEx and BoxedCursor instead
                // of keeping the earlier cursor.
                bar.CursorEx = missing;

                Assert.Equal("", bar.CursorEx);
                Assert.Equal("", bar.BoxedCursor.m_strBoxed);
            }
        }

        [Fact]
        public void TextsAndCellsKeepWhatIsSet()
        {
            WelnetorProgressBar bar = new WelnetorProgressBar();
            using (Form form = TestSupport.Show(bar, true))
            {
                // Text and TextDescrCaption.Text are one value, so a write to either shows in the
                // other. TextDescrRB keeps its own text.
                bar.Text = "42 %";
                bar.TextDescrRB.Text = "done";

                Assert.Equal("42 %", bar.TextDescrCaption.Text);
                Assert.Equal("done", bar.TextDescrRB.Text);

                bar.TextDescrCaption.Text = "half";

                Assert.Equal("half", bar.Text);
                Assert.Same(bar, TestSupport.Field<Control>(bar.CellsManager, "m_pOwner"));
            }
        }

        [Fact]
        public void EventsFireOnTheirTriggers()
        {
            WelnetorProgressBar bar = new WelnetorProgressBar();
            // The size is set before the form is shown, so the cell added below, 6..46 by 4..14,
            // fits inside the control.
            bar.Size = new System.Drawing.Size(200, 100);
            using (Form form = TestSupport.Show(bar, false))
            {
                // done starts at a value other than the one sent, so the check passes only if
                // SoundDone ran.
                Sounds done = Sounds.MouseDown;
                int doubleClicks = 0;
                List<short> cells = new List<short>();
                bar.SoundDone += s => done = s;
                bar.DoubleClickEx += e => doubleClicks++;
                bar.CellClick += id => cells.Add(id);

                // The Sounds value travels as an int in wParam and must come back unchanged in
                // SoundDone.
                TestSupport.Send(bar, 0xC0DE, (int)Sounds.MouseOut, 0);
                bar.PerformClick();
                bar.PerformClick();
                Assert.True(bar.CellsManager.CellAdd(7, 3, 4, 20, 10, "seven"));   // 6..46 x 4..14 pixels
                // OnMouseUp is called directly. (20, 10) lies inside the 6..46 by 4..14 cell and
                // (100, 10) lies to its right, so only ID 7 is reported.
                TestSupport.Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0));
                TestSupport.Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));

                Assert.Equal(Sounds.MouseOut, done);
                Assert.Equal(1, doubleClicks);
                Assert.Equal(new short[] { 7 }, cells);
            }
        }

        [Fact]
        public void CellsAreFoundCountedListedInAddingOrderAndDeleted()
        {
            WelnetorProgressBar bar = new WelnetorProgressBar();
            using (Form form = TestSupport.Show(bar, true))
            {
                Assert.True(bar.CellsManager.CellAdd(7, 3, 4, 20, 10, "seven"));
                Assert.True(bar.CellsManager.CellAdd(2, 50, 4, 20, 10, "two"));
                // A second cell with ID 7 is refused whatever its geometry, and the count stays at
                // 2.
                Assert.False(bar.CellsManager.CellAdd(7, 0, 0, 1, 1, "again"));
                Assert.Equal(2, bar.CellsManager.CellGetCount());
                // CellGetUniqueID takes a zero-based position in adding order, so index 1 is the
                // second cell added, ID 2.
                Assert.Equal(2, bar.CellsManager.CellGetUniqueID(1));

                // A delete succeeds only once. Afterwards the remaining cell moves down to index
                // 0.
                Assert.True(bar.CellsManager.CellDelete(7));
                Assert.False(bar.CellsManager.CellDelete(7));
                Assert.False(bar.CellsManager.CellFind(7));
                Assert.True(bar.CellsManager.CellFind(2));
                Assert.Equal(1, bar.CellsManager.CellGetCount());
                Assert.Equal(2, bar.CellsManager.CellGetUniqueID(0));
            }
        }

        [Fact]
        public void BoxedSettingsComeFromTheEngineAndTemplateLoadReportsItsFailure()
        {
            WelnetorProgressBar bar = new WelnetorProgressBar();
            using (Form form = TestSupport.Show(bar, true))
            {
                // ShouldSerializeBoxedSettings follows the Windows Forms designer convention that
                // decides whether BoxedSettings is persisted, and here it must say yes.
                Assert.True((bool)TestSupport.Call(bar, "ShouldSerializeBoxedSettings"));
                // The expected string is 1496 zero bytes in Base64, so the settings block must
                // come back at exactly that length.
                Assert.Equal(Convert.ToBase64String(new byte[1496]), bar.BoxedSettings.m_strBoxed);
                Assert.False(bar.LoadTemplate(TestSupport.TempFile(".tpl", new byte[] { 0 })));
            }

            // A control given boxed settings, as from the form's resources, takes the reload branch.
            WelnetorProgressBar reloaded = new WelnetorProgressBar();
            // The settings are assigned before Show, so they are already in place when the handle
            // is created.
            reloaded.BoxedSettings = bar.BoxedSettings;
            using (Form form = TestSupport.Show(reloaded, true))
                Assert.True(TestSupport.Field<bool>(reloaded, "m_bValidHandle"));
        }
    }
}
