/*
 * Drives the demo application's screens on the UI thread and checks what each one does. Walk runs
 * an action that opens modal screens and, from a timer, hands each new one to Next, which clicks
 * its exit button, so a whole chain of dialogs runs to its end unattended. OpenDemo and Sited
 * prepare the main window or a single screen, and F and All reach controls by field name or
 * through nesting. Each screen test sets a control, then reads back what it changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DemoApp;
using Welnetor;
using Xunit;

namespace Welnetor.Tests
{
    public class DemoAppTests
    {
        /// <summary>
        /// Runs start and hands each modal screen it opens to onScreen, from a timer that ticks inside
        /// the screens' own loops. A screen still open 10 s after onScreen is closed and reported.
        /// </summary>
        static List<Type> Walk(Action start, Action<Form> onScreen)
        {
            // Screens are tracked by instance, so two screens of one type are each handled and
            // each listed.
            List<Form> seen = new List<Form>();
            List<Type> stuck = new List<Type>();
            // Reset only when a new screen appears, so the 10 s limit runs from the most recent
            // arrival.
            DateTime since = DateTime.Now;
            // A Windows Forms timer ticks through the thread's message queue, so it fires inside
            // the nested loops of the modal screens that start opens.
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last open form that is modal and visible counts as the screen on top; a
                    // window opened with Show is not modal and is passed over.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // Before the first screen or between screens, a tick does nothing.
                    if (top == null)
                        return;
                    if (!seen.Contains(top))
                    {
                        seen.Add(top);
                        since = DateTime.Now;
                        onScreen(top);
                    }
                    else if (DateTime.Now - since > TimeSpan.FromSeconds(10))
                    {
                        // A screen left on top past the limit is recorded and closed, so its loop
                        // ends and start can return instead of hanging.
                        stuck.Add(top.GetType());
                        top.Close();
                    }
                };
                timer.Start();
                // Returns only once every modal loop it started has ended; all the ticks happen
                // during this call.
                start();
            }
            // Fails the test if any screen had to be closed by the time limit.
            Assert.Empty(stuck);
            // The types come back in the order the screens appeared.
            return seen.Select(f => f.GetType()).ToList();
        }

        /// <summary>Clicks the screen's own way out: its Next, Enter or Close button.</summary>
        static void Next(Form form)
        {
            // Nested controls are searched too; First throws if the screen has no button with one
            // of these captions.
            All(form).OfType<Button>().First(b => b.Text.StartsWith("Next") || b.Text == "Enter" || b.Text == "Close").PerformClick();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first: each child comes before all of its descendants, so controls inside
            // group boxes and panels are found.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static T F<T>(object form, string name)
        {
            // Reaches a screen's control by its field name through TestSupport.Field.
            return TestSupport.Field<T>(form, name);
        }

        /// <summary>The main window, shown with its intro walked through.</summary>
        static FormBtnDemo OpenDemo(out List<Type> screens)
        {
            FormBtnDemo demo = new FormBtnDemo();
            // Showing the main window opens the intro as a modal screen, which Next dismisses;
            // screens receives the types seen.
            screens = Walk(demo.Show, Next);
            return demo;
        }

        /// <summary>Shows a screen sited in design mode before its handles exist, as a forms designer does.</summary>
        static T Sited<T>(T form) where T : Form
        {
            // Because Site is set before Show, the handles are created while the form is sited.
            form.Site = new DesignSite(form);
            form.Show();
            // Processes the messages queued by showing before the test changes any control.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void MainWindowOpensWithTheIntroWhoseEnterButtonClosesIt()
        {
            FormBtnDemo demo = OpenDemo(out List<Type> screens);

            // Only the intro opens, and the main window is still visible afterwards.
            Assert.Equal(new[] { typeof(FormIntro) }, screens);
            Assert.True(demo.Visible);
            // Closing the main window brings up its closing screen; Walk dismisses it and checks
            // that nothing hung.
            Walk(demo.Close, Next);
        }

        [Fact]
        public void DemoStartWalksAllTwentyScreensEachClosedByItsOwnButton()
        {
            FormBtnDemo demo = OpenDemo(out _);

            // Each screen's exit button leads to the following one, so this one click runs the
            // whole sequence below.
            List<Type> screens = Walk(F<WelnetorPushButton>(demo, "btnStartDemo").PerformClick, Next);

            // The order of the screens is part of what is checked.
            Assert.Equal(new[] { typeof(FormStyles), typeof(FormShapes1), typeof(FormShapes), typeof(FormVistaAero),
                typeof(FormVistaStyle), typeof(FormOffice), typeof(FormEffects), typeof(FormTransparency), typeof(FormTexture),
                typeof(FormColors), typeof(FormCells), typeof(FormProgressBar), typeof(FormCustom3D), typeof(FormCustom),
                typeof(FormControl), typeof(FormCtrlBackground), typeof(FormPictures), typeof(FormTexts), typeof(FormRollover),
                typeof(FormShaper) }, screens);
            // Closes the main window and dismisses the closing screen it opens.
            Walk(demo.Close, Next);
        }

        [Fact]
        public void ClosingTheMainWindowShowsTheClosingScreen()
        {
            FormBtnDemo demo = OpenDemo(out _);

            // Closing the main window opens exactly one modal screen.
            Assert.Equal(new[] { typeof(DemoApp.FormClosing) }, Walk(demo.Close, Next));
        }

        [Fact]
        public void Shapes1ListsSetTheSamplesShapeCaptionAndEffect()
        {
            using (FormShapes1 form = Sited(new FormShapes1()))
            {
                WelnetorPushButton sample = F<WelnetorPushButton>(form, "welnetorPushButton1");

                // Index 14 of the shapes list must give Keyhole and set the caption to its name,
                // and index 2 of the effects list must give Sunken.
                F<ComboBox>(form, "comboShapes").SelectedIndex = 14;
                F<ComboBox>(form, "comboEffects").SelectedIndex = 2;

                Assert.Equal(Shapes.Keyhole, sample.Shape);
                Assert.Equal("Keyhole", sample.Text);
                Assert.Equal(SpecialEffects.Sunken, sample.SpecialEffect);
            }
        }

        [Fact]
        public void ShapesListsSetShapeOrientationEffectAndLightOnAllSamples()
        {
            using (FormShapes form = Sited(new FormShapes()))
            {
                F<ComboBox>(form, "comboShapes").SelectedIndex = 2;
                F<ComboBox>(form, "comboEffects").SelectedIndex = 0;
                F<ComboBox>(form, "comboLightDir").SelectedIndex = 5;

                // Samples welnetorPushButton2 to welnetorPushButton18, seventeen buttons, must all
                // follow the three picks.
                for (int i = 2; i <= 18; i++)
                {
                    WelnetorPushButton sample = F<WelnetorPushButton>(form, "welnetorPushButton" + i);
                    Assert.Equal(Shapes.RoundRect, sample.Shape);
                    Assert.Equal(Orientations.West, sample.Orientation);
                    Assert.Equal(SpecialEffects.None, sample.SpecialEffect);
                    Assert.Equal(LightDirections.South, sample.LightDirection);
                }
                // Sample 16 must keep its LightGreen glow after the changes.
                Assert.Equal(Color.LightGreen, F<WelnetorPushButton>(form, "welnetorPushButton16").VistaColorGlow);
            }
        }

        [Fact]
        public void OfficeSplitButtonOpensTheMenuUnderIt()
        {
            using (FormOffice form = Sited(new FormOffice()))
            {
                ContextMenu menu = F<ContextMenu>(form, "SplitMenu1");
                WelnetorSplitButton split = F<WelnetorSplitButton>(form, "welnetorSplitButton3");
                Point? shownAt = null;
                // The menu runs its own loop; a call queued on the form runs inside it, reads where
                // the menu window stands and closes it.
                menu.Popup += (s, e) => form.BeginInvoke(new Action(() =>
                {
                    Control window = (Control)typeof(Menu).GetField("Wnd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
                    shownAt = window.Location;
                    window.Hide();
                }));

                split.SplitButtonSizePerc = 100;    // the split part takes the whole button
                // 0x201 is WM_LBUTTONDOWN with MK_LBUTTON; lParam packs y in the high word and x
                // in the low, so this is a press at (5, 6).
                TestSupport.Send(split, 0x201, 1, (6 << 16) | 5);

                // The menu must open at the split button's lower left corner in screen
                // coordinates; shownAt stays null if the Popup handler never ran.
                Assert.Equal(split.PointToScreen(new Point(0, split.Height)), shownAt);
            }
        }

        [Fact]
        public void CellsScreenShowsTheCellClickedOnTheLabel()
        {
            using (FormCells form = new FormCells())
            {
                // Unlike most of the other screens, this one is shown without a site.
                form.Show();
                Application.DoEvents();
                WelnetorLabel cells = F<WelnetorLabel>(form, "welnetorLabel1");
                List<string> shown = new List<string>();

                // The rightmost pixel column must fall in the third cell and x = 1 in the first;
                // both releases are sent at y = 40, and the label is read after each one.
                foreach (int x in new[] { cells.Width - 1, 1 })
                {
                    TestSupport.Send(cells, 0x202, 0, (40 << 16) | x);   // WM_LBUTTONUP
                    shown.Add(F<Label>(form, "label1").Text);
                }

                Assert.Equal(new[] { "You clicked cell 3", "You clicked cell 1" }, shown);
            }
        }

        [Fact]
        public unsafe void ProgressBarTimerAdvancesBarsAndCellsAndRadiosSwitchTheFillMode()
        {
            using (FormProgressBar form = Sited(new FormProgressBar()))
            {
                WelnetorProgressBar bar = F<WelnetorProgressBar>(form, "welnetorProgressBar2");
                // Messages are pumped for 700 ms so the screen's timer can advance the bars.
                DateTime until = DateTime.Now.AddMilliseconds(700);
                while (DateTime.Now < until)
                    Application.DoEvents();

                Assert.InRange(bar.Value, 1, 100);
                Assert.Equal(bar.Value + "%", bar.Text);
                WelnetorLabel cells = F<WelnetorLabel>(form, "welnetorLabel3");
                Assert.Equal(bar.Text, cells.Text);
                short x, y, cx, cy;
                // The engine writes cell 0's position and size through these pointers, which is
                // why the method is unsafe.
                Module.abmCellsGetCellPos(cells.Handle.ToInt32(), 0, &x, &y);
                Module.abmCellsGetCellSize(cells.Handle.ToInt32(), 0, &cx, &cy);
                // Cell 0 must start at x = value and span the rest of the width: at 30% it stands
                // at (30, 0) with a size of 70 by 100.
                Assert.Equal(new[] { bar.Value, 0, 100 - bar.Value, 100 }, new int[] { x, y, cx, cy });

                // Each radio button switches a fill mode: the outer one is checked on
                // welnetorProgressBar2, the whole one on welnetorProgressBar3.
                F<RadioButton>(form, "radioButtonOuter").Checked = true;
                Assert.Equal(ProgressBarFillModes.FillOutside, bar.ProgressBarFillMode);
                F<RadioButton>(form, "radioButtonWhole").Checked = true;
                Assert.Equal(ProgressBarFillModes.FillWhole, F<WelnetorProgressBar>(form, "welnetorProgressBar3").ProgressBarFillMode);
            }
        }

        [Fact]
        public void CustomCheckBoxesSwitchTheCountryButtonsSounds()
        {
            using (FormCustom form = Sited(new FormCustom()))
            {
                // EnableSound keeps nothing on the project's side: it reaches the engine while the
                // button's handle is valid, as it is once linked.
                Assert.True(F<bool>(F<WelnetorPushButton>(form, "welnetorPushButton16"), "m_bValidHandle"));
                // Each box is flipped once from its starting state; nothing is asserted, so the
                // test fails only if a handler throws.
                foreach (string box in new[] { "welnetorCheckBox1", "welnetorCheckBox2", "welnetorCheckBox3" })
                {
                    WelnetorCheckBox check = F<WelnetorCheckBox>(form, box);
                    check.Checked = !check.Checked;
                }
            }
        }

        [Fact]
        public void TextsSpinnersMoveTheChosenTextAndResetPutsItBack()
        {
            using (FormTexts form = new FormTexts())
            {
                form.Show();
                Application.DoEvents();
                WelnetorPushButton sample = F<WelnetorPushButton>(form, "welnetorPushButton1");

                // The third radio button picks the RT text, and the spinners then set its offsets.
                F<WelnetorRadioButtonStandard>(form, "welnetorRadioButtonStandard3").Checked = true;
                F<NumericUpDown>(form, "numericUpDown1").Value = 7;
                F<NumericUpDown>(form, "numericUpDown2").Value = -3;

                Assert.Equal(new Point(7, -3), new Point(sample.TextDescrRT.OffsetX, sample.TextDescrRT.OffsetY));
                // The caption's offset stays at 0, so only the chosen text moved.
                Assert.Equal(0, sample.TextDescrCaption.OffsetX);

                // welnetorPushButton4 resets: the RT offset returns to the form's saved ptRT, and
                // the fifth radio button ends up checked.
                F<WelnetorPushButton>(form, "welnetorPushButton4").PerformClick();

                Assert.Equal(F<Point>(form, "ptRT"), new Point(sample.TextDescrRT.OffsetX, sample.TextDescrRT.OffsetY));
                Assert.True(F<WelnetorRadioButtonStandard>(form, "welnetorRadioButtonStandard5").Checked);
            }
        }

        [Fact]
        public void RolloverButtonsChangeOnMouseEnterAndLeave()
        {
            using (FormRollover form = new FormRollover())
            {
                form.Show();
                Application.DoEvents();
                WelnetorPushButton picture = F<WelnetorPushButton>(form, "welnetorPushButton2");
                WelnetorPushButton disjointed = F<WelnetorPushButton>(form, "welnetorPushButton4");
                WelnetorPushButton target = F<WelnetorPushButton>(form, "welnetorPushButton5");
                // Saved so the test can check that leaving restores the colour.
                Color before = target.ColorSurfaceInternal.BackColor;

                // TestSupport.Call runs the protected handlers by name, so no real pointer
                // movement is needed.
                TestSupport.Call(picture, "OnMouseEnter", EventArgs.Empty);
                TestSupport.Call(disjointed, "OnMouseEnter", EventArgs.Empty);

                // Entering the picture button hides its own caption, while entering the disjointed
                // one turns welnetorPushButton5 red and shows its picture.
                Assert.False(picture.TextDescrCaption.Visible);
                Assert.Equal(Color.Red, target.ColorSurfaceInternal.BackColor);
                Assert.True(target.PictureVisible);

                TestSupport.Call(picture, "OnMouseLeave", EventArgs.Empty);
                TestSupport.Call(disjointed, "OnMouseLeave", EventArgs.Empty);

                Assert.True(picture.TextDescrCaption.Visible);
                Assert.Equal(before, target.ColorSurfaceInternal.BackColor);
                Assert.False(target.PictureVisible);
            }
        }

        [Fact]
        public void ShaperButtonTogglesTheFormShapeAndALeftDragGoesToTheShaper()
        {
            // Only the first shaper in a process saves its form's frame (the static Module.aw), so
            // this test starts from a fresh process's state and leaves the flag as it found it.
            FieldInfo firstShaper = typeof(Module).GetField("aw", BindingFlags.Static | BindingFlags.NonPublic);
            object wasFirst = firstShaper.GetValue(null);
            firstShaper.SetValue(null, true);
            // The try is the using's body, so the flag is restored before the form is disposed,
            // even when an assertion fails.
            using (FormShaper form = new FormShaper())
            try
            {
                form.Show();
                Application.DoEvents();
                WelnetorPushButton toggle = F<WelnetorPushButton>(form, "welnetorPushButton1");
                bool mouseDown = false;
                // Records whether the form itself receives the press sent later.
                form.MouseDown += (s, e) => mouseDown = true;

                // The screen opens shaped; the first click turns shaping off and brings back a
                // frame.
                toggle.PerformClick();
                Assert.False(F<WelnetorFormShaper>(form, "welnetorFormShaper1").EnableFormShape);
                Assert.NotEqual(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal("Shape it", toggle.Text);

                // Shaping again makes the form borderless and sizes it to its background picture.
                toggle.PerformClick();
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(form.BackgroundImage.Size, form.Size);
                Assert.Equal("Unshape", toggle.Text);

                // The press goes to MoveShapedForm (the engine's PostMessage) instead of the form.
                TestSupport.Send(form, 0x201, 1, (20 << 16) | 10);
                // The form never saw the press.
                Assert.False(mouseDown);
            }
            finally
            {
                firstShaper.SetValue(null, wasFirst);
            }
        }
    }
}
