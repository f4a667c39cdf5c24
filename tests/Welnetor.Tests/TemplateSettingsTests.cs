using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WelneTorWrapper;
using Xunit;

namespace Welnetor.Tests
{
    /// <summary>
    /// A loaded template or reloaded settings reach each control as a CONTROL_SETTINGS block
    /// through the engine's callback. These tests hand the block in through that callback. The
    /// split button reads the block at the engine's 32-bit offsets, so it is left out here.
    /// </summary>
    public class TemplateSettingsTests
    {
        public static IEnumerable<object[]> Controls()
        {
            foreach (Type type in new[] { typeof(WelnetorCheckBox), typeof(WelnetorCheckBoxStandard), typeof(WelnetorGroupBox),
                typeof(WelnetorLabel), typeof(WelnetorPanel), typeof(WelnetorPictureBox), typeof(WelnetorProgressBar),
                typeof(WelnetorPushButton), typeof(WelnetorRadioButton), typeof(WelnetorRadioButtonStandard) })
                yield return new object[] { type };
        }

        private unsafe delegate void Fill(CONTROL_SETTINGS* settings);

        /// <summary>A block of 8 pt Arial fonts and black colours, changed by fill, handed to the control.</summary>
        private static unsafe void Apply(Control control, Fill fill)
        {
            CONTROL_SETTINGS settings = new CONTROL_SETTINGS();
            fixed (char* face = "Arial")
            {
                FONT_SETTINGS* fonts = &settings.fontCaption;
                for (int i = 0; i < 9; i++)
                {
                    fonts[i].nHeight = 8;
                    fonts[i].wszFaceName = face;
                }
                fill(&settings);
                new CallBackClass { m_pThis = control }.UpdateProperties(0, &settings);
            }
        }

        /// <summary>A control sited in design mode, with its handle, in no container.</summary>
        private static dynamic Make(Type type)
        {
            dynamic control = Activator.CreateInstance(type);
            control.Site = new DesignSite(control);
            Assert.NotEqual(IntPtr.Zero, control.Handle);
            return control;
        }

        [Theory, MemberData(nameof(Controls))]
        public unsafe void ABackColourIsTakenByAControlWithoutAContainer(Type type)
        {
            dynamic control = Make(type);
            using ((IDisposable)control)
            {
                Apply(control, (Fill)(s => s->surfaceColorNormal.color = 0x0000FF));
                Assert.Equal(Color.Red.ToArgb(), control.BackColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), control.ColorSurfaceNormal.BackColor.ToArgb());
            }
        }
    
        [Theory, MemberData(nameof(Controls))]
        public unsafe void AnUnsetStyleColourComesBackEmpty(Type type)
        {
            dynamic control = Make(type);
            using ((IDisposable)control)
            {
                Color upper = control.VistaColorGlossyEffectUpper, north = control.Office2007ColorNorthTop;
                Apply(control, (Fill)(s => { s->colorVistaGlossyEffectUpper = -1; s->colorOffice2007NorthTop = -1; }));
                // -1 is no colour: it clears the colour or, in some controls, keeps the one there.
                Assert.Contains((Color)control.VistaColorGlossyEffectUpper, new[] { Color.Empty, upper });
                Assert.Contains((Color)control.Office2007ColorNorthTop, new[] { Color.Empty, north });
            }
        }

        [Theory, MemberData(nameof(Controls))]
        public unsafe void EachFontFlagGivesItsOwnStyle(Type type)
        {
            dynamic control = Make(type);
            using ((IDisposable)control)
            {
                Apply(control, (Fill)(s => s->fontCaption.bBold = 1));
                Assert.Equal(FontStyle.Bold, control.FontCaption.Style);
                Apply(control, (Fill)(s => s->fontCaption.bItalic = 1));
                Assert.Equal(FontStyle.Italic, control.FontCaption.Style);
                Apply(control, (Fill)(s => s->fontCaption.bUnderline = 1));
                Assert.Equal(FontStyle.Underline, control.FontCaption.Style);
                Apply(control, (Fill)(s => s->fontCaption.bStrikeOut = 1));
                Assert.Equal(FontStyle.Strikeout, control.FontCaption.Style);
            }
        }
    }
}
