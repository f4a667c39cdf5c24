/*
 * Tells the Windows Forms designer which properties of this radio button to write into generated
 * form code. Every method here follows the ShouldSerialize plus property-name pattern that
 * System.ComponentModel looks up by reflection for the property of the same name. All of them
 * return false except ShouldSerializeBackColorContainer, which returns true. So the designer
 * writes none of the listed values except BackColorContainer, and the property grid shows those
 * values as unmodified. Nothing here is called by the control's own code, and no method depends on
 * another.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ControlEditor;


namespace Welnetor
{
    public partial class WelnetorRadioButtonStandard : RadioButton
    {
        // hide some properties
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSlant()                    { return false; }
        /// <summary>
        /// Because false is returned, the designer writes no assignment for this property. A value
        /// chosen in the property grid lasts only while the form is open. After reloading, the
        /// property holds whatever the control's own initialization gives it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSurface()                  { return false; }
        /// <summary>
        /// The U1 return marshaling describes a one-byte boolean for interop only. The designer
        /// calls these methods through reflection and reads an ordinary managed bool, so it is the
        /// returned value alone that decides serialization.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureTransp()            { return false; }        
        /// <summary>
        /// Each surface state color is a separate property, so each state needs its own method.
        /// Returning true from only some of them would persist part of the color set while the rest
        /// came back from initialization.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeColorSurfaceNormal()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeColorSurfaceMO()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeColorSurfaceInternal()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeColorSurfaceFocus()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeColorSurfaceDisabled()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeColorSurfacePressed()      { return false; }
        /// <summary>
        /// Every TextDescr property is handled alone. A new text slot added to the control needs
        /// its own method here to stay out of the generated code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrCaption()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrLT()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrCT()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrRT()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrLM()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrRM()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrLB()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrCB()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextDescrRB()              { return false; }
        /// <summary>
        /// Each picture property and its Boxed counterpart are matched separately by name. Both
        /// return false, so neither form of a picture is written, and no image data is placed in
        /// the form's generated code or resources.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTexture()                  { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePicture()                  { return false; }
        /// <summary>
        /// Suppressing only the plain picture while leaving its Boxed form serializable would still
        /// persist the image through the Boxed property. The paired methods return the same value
        /// for that reason.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedPicture()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureMouseOver()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedPictureMouseOver()    { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePicturePressed()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedPicturePressed()      { return false; }
        /// <summary>
        /// The Custom, Texture and Disabled picture pairs follow the same rule as the normal,
        /// mouse-over and pressed pairs above. Changing one method of a pair without the other
        /// breaks that symmetry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureCustom()            { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedPictureCustom()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureTexture()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedPictureTexture()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureDisabled()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedPictureDisabled()     { return false; }
        /// <summary>
        /// Sound properties are paired with Boxed counterparts in the same way as pictures. Both
        /// members of each pair return false, so no sound reference is written by the designer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSoundMouseDown()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSoundMouseDown()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSoundMouseUp()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSoundMouseUp()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSoundMouseOver()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSoundMouseOver()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSoundMouseOut()            { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSoundMouseOut()       { return false; }
        /// <summary>
        /// CursorEx and BoxedCursor also form a plain and boxed pair, and both stay out of the
        /// generated code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeCursorEx()                 { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedCursor()              { return false; }
        /// <summary>
        /// Each font slot is its own property and needs its own method. A font set in the grid is
        /// dropped on reload, just like the text values above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontCaption()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontLeftTop()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontCenterTop()            { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontRightTop()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontLeftMiddle()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontRightMiddle()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontLeftBottom()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontCenterBottom()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFontRightBottom()          { return false; }
        /// <summary>
        /// Picture placement values are not written either. A position or offset set in the grid
        /// reverts on reload, even though the pictures themselves are also not persisted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePicturePosition()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureXOffset()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureYOffset()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureTranspMode()        { return false; }
        /// <summary>
        /// The raise values are matched by name like every other property here. Returning false
        /// keeps them out of the generated code whether or not they equal any declared default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeButtonCustomRaised()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeMovePictureOnPress()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeButtonRaiseFactor()        { return false; }
        /// <summary>
        /// These color properties follow the same rule. The grid can still edit them while the form
        /// is open, because this method only governs what the designer writes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeForeColorDisabled()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeHighlightColor()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeShadowColor()              { return false; }
        /// <summary>
        /// From here the methods cover drawing switches and numeric factors. Each is suppressed on
        /// its own, so re-enabling one does not affect its neighbors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSmoothEdges()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureKeepRatio()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFocusMode()                { return false; }
        /// <summary>
        /// A non-virtual protected method cannot be changed by overriding it in a subclass.
        /// Changing what the designer writes for these properties has to happen in this class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeCaptionWordWrapPerc()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpecialEffectFactor()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFlatPillowFactor()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeShadowMode()               { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOrientation()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTextCaptionAlignment()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureVisible()           { return false; }
        /// <summary>
        /// The four spotlight offset and resize values are independent properties. Each gets its
        /// own false-returning method, so none of the four is written.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightOffsetX()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightOffsetY()         { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightResizeWidth()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightResizeHeight()    { return false; }
        /// <summary>
        /// CornerFactor and UseAntialiasing are suppressed like the other drawing settings above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeCornerFactor()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeUseAntialiasing()          { return false; }
        /// <summary>
        /// Because true is returned unconditionally, the designer writes BackColorContainer into
        /// the generated code every time, even when it equals any default. The grid also always
        /// shows the value as modified, and reloading the form restores the value that was set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBackColorContainer()       { return true; }       // so the back color can be changed
        /// <summary>
        /// Clickable, Hyperlink and TagEx return false, so values set for them in the designer are
        /// not kept across reloads.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeClickable()                { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeHyperlink()                { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeTagEx()                    { return false; }
        /// <summary>
        /// The spotlight and light settings follow the same rule as the spotlight offsets above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightColor()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeLightDirection()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightVisible()         { return false; }
        /// <summary>
        /// These transparency and shape factors stay out of the generated code, so a form always
        /// starts from the control's initialized values for them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureTranspFactor()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeShapeHeadFactor()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeShapeLineFactor()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSurfaceTransparentFactor() { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeRectHardEdges()            { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSwapEffectsColors()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSurfaceTransparentZone()   { return false; }
        /// <summary>
        /// The Vista glossy settings come in color and opacity pairs. Both members of each pair
        /// return false, so a color is never persisted without its opacity or the reverse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlossyEffectUpper()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOpacityGlossyEffectUpper()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlossyEffectLower()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOpacityGlossyEffectLower()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorOuterBorder()                   { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorInnerBorder()                   { return false; }
        /// <summary>
        /// The Pressed variants are separate properties from their normal counterparts and are
        /// matched by their own names.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorInnerBorderPressed()            { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorMiddleBorder()                  { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlossyEmphUpper()               { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOpacityGlossyEmphUpper()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlossyEmphLower()               { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOpacityGlossyEmphLower()             { return false; }
        /// <summary>
        /// The pressed glossy emphasis color and opacity pairs mirror the unpressed pairs above,
        /// and every member returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlossyEmphUpperPressed()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOpacityGlossyEmphUpperPressed()      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlossyEmphLowerPressed()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOpacityGlossyEmphLowerPressed()      { return false; }
        /// <summary>
        /// Each glow and checked-background color is its own property with its own method. None of
        /// these colors is written into the form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlowBack()                      { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlow()                          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlowChecked()                   { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlowCheckedMouseOver()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorBackgroundChecked()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorBackgroundCheckedMouseOver()    { return false; }
        /// <summary>
        /// VistaLook, VistaGlossyShape and VistaGlossySmoothFactor are suppressed as well. A style
        /// chosen in the grid does not survive a reload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaLook()                               { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaGlossyShape()                        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaGlossySmoothFactor()                 { return false; }
        /// <summary>
        /// The spotlight type and picture reflectivity settings follow the same name-matched rule.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpotlightType()                           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureReflectivityEnabled()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureReflectivityPerc()                 { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializePictureReflectHeightPerc()                { return false; }
        /// <summary>
        /// VistaColorGlowBottom is matched by its own name, separately from the other glow colors
        /// above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaColorGlowBottom()                    { return false; }
        /// <summary>
        /// The Office2007 colors form normal, MouseOver and Pressed sets of six each. Every member
        /// of every set returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorInnerBorder()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorOuterBorder()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorNorthTop()                 { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorNorthBottom()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorSouthTop()                 { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorSouthBottom()              { return false; }
        /// <summary>
        /// The MouseOver set uses the same six base names with a MouseOver suffix. Each suffixed
        /// name is a distinct property for the designer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorInnerBorderMouseOver()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorOuterBorderMouseOver()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorNorthTopMouseOver()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorNorthBottomMouseOver()     { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorSouthTopMouseOver()        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorSouthBottomMouseOver()     { return false; }
        /// <summary>
        /// The Pressed set repeats the same six base names with a Pressed suffix, and each member
        /// is suppressed on its own.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorInnerBorderPressed()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorOuterBorderPressed()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorNorthTopPressed()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorNorthBottomPressed()       { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorSouthTopPressed()          { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007ColorSouthBottomPressed()       { return false; }
        /// <summary>
        /// The Office2003 colors come in normal, MouseOver and Pressed sets of three, North, South
        /// and Border. All of them return false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorNorth()                    { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorSouth()                    { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorBorder()                   { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorNorthMouseOver()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorSouthMouseOver()           { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorBorderMouseOver()          { return false; }
        /// <summary>
        /// The Pressed Office2003 colors complete the three sets. Leaving one out would let the
        /// designer fall back to its default check for that single property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorNorthPressed()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorSouthPressed()             { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003ColorBorderPressed()            { return false; }
        /// <summary>
        /// Border widths are numeric properties, but serialization is decided the same way.
        /// Returning false keeps them out regardless of their values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaOuterBorderWidth()                   { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaMiddleBorderWidth()                  { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeVistaInnerBorderWidth()                   { return false; }
        /// <summary>
        /// The Office2007 and Office2003 border widths are suppressed just like the Vista widths
        /// above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007OuterBorderWidth()              { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2007InnerBorderWidth()              { return false; }
        /// <summary>
        /// When a property has no matching method here, the designer falls back to comparing it
        /// with a DefaultValueAttribute. If there is no such attribute, it writes the value. Any
        /// new property that should stay out of generated code needs a method of this form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeOffice2003BorderWidth()                   { return false; }
    }
}
