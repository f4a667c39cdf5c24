/*
 * Binds one WinForms control to a native cell-drawing library reached through the Module class.
 * Init stores the owning control, and every member then passes that control's window handle, cast
 * to int, to a matching Module call, in most cases together with a cell's unique ID. Methods that
 * change a cell mostly repaint the control with Invalidate, and bool results report whether the
 * native call returned nonzero. Colors travel as packed integers with red in the low byte and -1
 * meaning no color. Until Init supplies an owner, getters return fixed defaults and setters do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using WelneTorWrapper;

namespace Welnetor
{
	/// <summary>
	/// Represents a cell collection.
	/// </summary>
	[Serializable]
    public class CellsManagerDesc
    {
        /// <summary>
        /// Marked NonSerialized because a live control cannot be serialized with this object. After
        /// deserialization the field is null, so Init must be called again before any native call
        /// can happen.
        /// </summary>
        [NonSerialized]
        System.Windows.Forms.Control m_pOwner;

        //----- Constructor
        //-----------------------------------------------------------------------
        public CellsManagerDesc()
        {
            m_pOwner = null;
        }
        //-----------------------------------------------------------------------
        public void Init(System.Windows.Forms.Control pOwner)
        {
            // Calling Init again rebinds the object to another control, and later calls act on
            // that control's cells. Nothing is detached from the previous control here.
            m_pOwner = pOwner;
        }

        //------------------------------------------------------
        // Public accessors
        //------------------------------------------------------
        public bool CellAdd(Int16 nUniqueID, 
                            float fLeft, float fTop, 
                            float fWidth, float fHeight, 
                            string strText)
        {
            if(m_pOwner == null)
                return false;
            // Reading Handle makes WinForms create the window if it does not exist yet, so the
            // native side always gets a real handle. The explicit IntPtr-to-int conversion throws
            // OverflowException in a 64-bit process if the handle value exceeds the 32-bit range.
            IntPtr hWnd = m_pOwner.Handle;
            // This Ex variant takes float geometry, unlike AddCell below, which sends Int16 values
            // to abmCellsAddCell. Both pass the same unique ID and text.
            int nRes = Module.abmCellsAddCellEx((int)hWnd, 
                            nUniqueID, 
                            fLeft, fTop, 
                            fWidth, fHeight, 
                            strText);
            // A nonzero native result counts as success. Only then is the control invalidated, so
            // the new cell is drawn on the next paint.
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool AddCell(Int16 nUniqueID, 
                            Int16 nLeft, Int16 nTop, 
                            Int16 nWidth, Int16 nHeight, 
                            string strText)
        {
            // AddCell is hidden from IntelliSense by EditorBrowsable(Never) but remains callable.
            // It differs from CellAdd only in using whole-number Int16 coordinates and the non-Ex
            // native entry point.
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            int nRes = Module.abmCellsAddCell((int)hWnd, 
                            nUniqueID, 
                            nLeft, nTop, 
                            nWidth, nHeight, 
                            strText);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
        public bool CellDelete(Int16 nUniqueID)
        {
            // False is returned both when no owner is bound and when the native call returns zero,
            // so a caller cannot tell the two cases apart from the result alone.
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            int nRes = Module.abmCellsDeleteCell((int)hWnd, nUniqueID);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool DeleteCell(Int16 nUniqueID)
        {
            // Same native call and result handling as CellDelete; keep the two in step when either
            // changes.
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            int nRes = Module.abmCellsDeleteCell((int)hWnd, nUniqueID);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //---------------------------------------------------------------------
        public Int16 CellGetCount()
        {
            // Zero is returned both for an unbound owner and for a control with no cells.
            if(m_pOwner == null)
                return 0;
            IntPtr hWnd = m_pOwner.Handle;
            // Together with CellGetUniqueID, this count lets callers walk the cells by position.
            return Module.abmCellsGetCount((int)hWnd);
        }
        //---------------------------------------------------------------------
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Int16 GetCount()
		{
			// Hidden twin of CellGetCount with identical behavior.
			if(m_pOwner == null)
				return 0;
			IntPtr hWnd = m_pOwner.Handle;
            return Module.abmCellsGetCount((int)hWnd);
		}
        //----------------------------------
        public bool CellFind(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // Any nonzero native result means the ID was found; the ternary only folds it to bool.
            return (Module.abmCellsFindCell((int)hWnd, nUniqueID) == 0 ? false : true);
        }
        //-------------------
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool FindCell(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            return (Module.abmCellsFindCell((int)hWnd, nUniqueID) == 0 ? false : true);
        }
        //---------------------------------------
        public bool CellGetLogFont(Int16 nUniqueID, LOGFONT lf)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // The LOGFONT instance is passed straight to the native call, and this method copies
            // nothing into or out of lf itself. A false result means the call did not succeed.
            return (Module.abmCellsGetLogFont((int)hWnd, nUniqueID, lf) != 0 ? true : false);
        }
        //-------------------
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool GetLogFont(Int16 nUniqueID, LOGFONT lf)
		{
			// Hidden twin of CellGetLogFont with identical behavior.
			if(m_pOwner == null)
				return false;
			IntPtr hWnd = m_pOwner.Handle;
            return (Module.abmCellsGetLogFont((int)hWnd, nUniqueID, lf) != 0 ? true : false);
		}
        //----------------------------------
        public bool CellSetLogFont(Int16 nUniqueID, LOGFONT lf)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            int nRes = Module.abmCellsSetLogFont((int)hWnd, nUniqueID, lf);
            // On success the control is invalidated so the cell repaints with the new font.
            if(nRes != 0)
			{
                m_pOwner.Invalidate();
				return true;
			}
            return false;
        }
        //-------------------
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool SetLogFont(Int16 nUniqueID, LOGFONT lf)
		{
			// Hidden twin of CellSetLogFont with identical behavior.
			if(m_pOwner == null)
				return false;
			IntPtr hWnd = m_pOwner.Handle;
            int nRes = Module.abmCellsSetLogFont((int)hWnd, nUniqueID, lf);
            if(nRes != 0)
			{
                m_pOwner.Invalidate();
				return true;
			}
            return false;
		}
        //-------------------------------------------------------------------
        public Int16 CellGetUniqueID(Int16 nPosition)
        {
            // Returns 0 when no owner is bound, which a caller cannot distinguish from a cell
            // whose ID is 0.
            if(m_pOwner == null)
                return 0;
            IntPtr hWnd = m_pOwner.Handle;
            // nPosition is an index into the native cell list, unlike the unique IDs that every
            // other method takes.
            return Module.abmCellsGetCellUniqueID((int)hWnd, nPosition);
        }
        //-------------------
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Int16 GetCellUniqueID(Int16 nPosition)
		{
			// Hidden twin of CellGetUniqueID with identical behavior.
			if(m_pOwner == null)
				return 0;
			IntPtr hWnd = m_pOwner.Handle;
            return Module.abmCellsGetCellUniqueID((int)hWnd, nPosition);
		}
        //----------------------------------------------
        public bool CellSetPos(Int16 nUniqueID, PointF ptPos)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // PointF coordinates are passed on as floats without rounding.
            int nRes = Module.abmCellsSetCellPosEx((int)hWnd, nUniqueID, 
                                                    ptPos.X, ptPos.Y);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool SetCellPos(Int16 nUniqueID, Point ptPos)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // The Int16 casts on the Point's int coordinates are unchecked in the C# default
            // context, so values outside -32768..32767 wrap. For example, X = 40000 arrives as
            // -25536.
            int nRes = Module.abmCellsSetCellPos((int)hWnd, nUniqueID, 
                                                    (Int16)ptPos.X, (Int16)ptPos.Y);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------------------------------------
        public bool CellSetSize(Int16 nUniqueID, SizeF size)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // Float width and height are passed on unchanged, the Ex counterpart of SetCellSize.
            int nRes = Module.abmCellsSetCellSizeEx((int)hWnd, nUniqueID, 
                                                    size.Width, size.Height);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool SetCellSize(Int16 nUniqueID, Size size)
		{
			if(m_pOwner == null)
				return false;
			IntPtr hWnd = m_pOwner.Handle;
			// The same unchecked Int16 narrowing as in SetCellPos applies to width and height
			// here.
			int nRes = Module.abmCellsSetCellSize((int)hWnd, nUniqueID, 
				(Int16)size.Width, (Int16)size.Height);
            if(nRes != 0)
			{
                m_pOwner.Invalidate();
				return true;
			}
            return false;
		}
        //-------------------------------------------------------------------
        public bool CellSetPictureFromHandle(Int16 nUniqueID, 
                                            Pictures nPicture, int hBitmap)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // The Pictures value is narrowed to Int16 before it reaches the native call, and
            // hBitmap travels as a plain int.
            int nRes = Module.abmCellsSetPictureFromHandle((int)hWnd, nUniqueID, 
                (Int16)nPicture, hBitmap);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool SetPictureFromHandle(Int16 nUniqueID, 
										 Pictures nPicture, int hBitmap)
		{
			// Hidden twin of CellSetPictureFromHandle with identical behavior.
			if(m_pOwner == null)
				return false;
			IntPtr hWnd = m_pOwner.Handle;
			int nRes = Module.abmCellsSetPictureFromHandle((int)hWnd, nUniqueID, 
				(Int16)nPicture, hBitmap);
            if(nRes != 0)
			{
                m_pOwner.Invalidate();
				return true;
			}
            return false;
		}
        //-------------------------------------------------------------------
        public bool get_Visible(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
			// With no owner bound, a cell reads as not visible.
			return (Module.abmCellsGetVisible((int)hWnd, nUniqueID) != 0 ? true : false);
        }
        //-------------------
        public void set_Visible(Int16 nUniqueID, bool bVisible)
        {
            // Unlike the bool-returning setters, the void setters ignore the native result. They
            // invalidate whenever an owner is bound, even when the ID matches no cell.
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                // True maps to 1 and false to 0 for the native flag.
                Module.abmCellsSetVisible((int)hWnd, nUniqueID, bVisible?1:0);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public void set_Text(Int16 nUniqueID, string strText)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                // Only the text changes here, whereas set_TextDescr replaces the text together
                // with every other text setting.
                Module.abmCellsSetText((int)hWnd, nUniqueID, strText);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public Int16 get_PictureTranspFactor(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return 0;
            IntPtr hWnd = m_pOwner.Handle;
            // The native value is returned as stored, so a value passed to the setter
            // round-trips.
            return (Int16)Module.abmCellsGetPictureTranspFactor((int)hWnd, nUniqueID);
        }
        //-------------------
        public void set_PictureTranspFactor(Int16 nUniqueID, Int16 nDrawOpaque)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                // The factor is passed as given, and no range check is made on this side.
                Module.abmCellsSetPictureTranspFactor((int)hWnd, nUniqueID, nDrawOpaque);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public Int16 get_BackTranspFactor(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return 0;
            IntPtr hWnd = m_pOwner.Handle;
            // Like the picture factor, the value stored by the setter is returned as is.
            return (Int16)Module.abmCellsGetBackTranspFactor((int)hWnd, nUniqueID);
        }
        //-------------------
        public void set_BackTranspFactor(Int16 nUniqueID, Int16 nDrawOpaque)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                // No range check is made here either; the control repaints whatever the native
                // side does with the value.
                Module.abmCellsSetBackTranspFactor((int)hWnd, nUniqueID, nDrawOpaque);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public bool get_TextDescr(Int16 nUniqueID, TextDescriptor td)
        {
            // Returns false without touching td when no owner is bound or the native read fails,
            // so td keeps whatever values it had before.
            if(m_pOwner == null)
                return false;
            // A fresh TEXT_DESC receives the native settings, and its fields are then copied one
            // by one into td.
            TEXT_DESC tx = new TEXT_DESC();
            IntPtr hWnd = m_pOwner.Handle;
            int nRes = Module.abmCellsGetTextSetting((int)hWnd, nUniqueID, tx);
            if(nRes == 0)
                return false;
            td.Angle = tx.nAngle;
           // Native flags are shorts, and any nonzero value means true.
           td.Antialias = (tx.bAntialias == 0 ? false : true);
           td.Border = (tx.bBorder == 0 ? false : true);

            	// Each color is a packed integer with red in the low byte, then green, then blue,
            	// and -1 marks an unset color that becomes Color.Empty. For example, 0x00FF8000
            	// gives r = 0x00, g = 0x80, b = 0xFF. FromArgb(r, g, b) makes the result fully
            	// opaque because no alpha is carried.
            	int cc = tx.colorBorder;
				int r, g, b;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorBorder = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorBorder = System.Drawing.Color.Empty;

            	             // The same decoding repeats for each remaining color field, reusing
            	             // cc, r, g and b. A change to the unpacking must be made in every
            	             // block here and in get_BackColor and get_BorderColor.
            	             cc = tx.colorHalo;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorHalo = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorHalo = System.Drawing.Color.Empty;

				             cc = tx.colorHighlight;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorHighlight = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorHighlight = System.Drawing.Color.Empty;

				             cc = tx.colorMouseOver;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorMouseOver = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorMouseOver = System.Drawing.Color.Empty;

				             cc = tx.colorNormal;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorNormal = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorNormal = System.Drawing.Color.Empty;

				             cc = tx.colorPressed;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorPressed = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorPressed = System.Drawing.Color.Empty;

				             cc = tx.colorShadow;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorShadow = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorShadow = System.Drawing.Color.Empty;

				             cc = tx.colorSolidBack;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorSolidBack = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorSolidBack = System.Drawing.Color.Empty;

				             cc = tx.colorSolidBackShadow;
				if(cc != -1)
				{
					r = (cc & 0xFF);	cc >>= 8;
					g = (cc & 0xFF);	cc >>= 8;
					b = (cc & 0xFF);
					td.ColorSolidBackShadow = System.Drawing.Color.FromArgb(r, g, b);
				}
				else
					td.ColorSolidBackShadow = System.Drawing.Color.Empty;

           td.DoubleSpace = (tx.bDoubleSpace == 0 ? false : true);
                    // Offsets and the angle are copied straight across with no conversion.
                    td.OffsetX = tx.xOffset;
                    td.OffsetY = tx.yOffset;
           td.SolidBack = (tx.bSolidBack == 0 ? false : true);
           td.SolidBackShadow = (tx.bSolidBackShadow == 0 ? false : true);
                    // The numeric effect and factor codes are cast directly to the enums. A code
                    // with no matching member still yields an enum value, only an unnamed one.
                    td.SpecialEffect = (TextEffects)tx.iEffect;
                    td.SpecialEffectFactor = (Grades)tx.nFactor;
                    td.Text = tx.strText;
                    td.TransparentFactor = tx.nTransparentFactor;
           td.Visible = (tx.bVisible == 0 ? false : true);
            return true;
        }
        //-------------------
        public bool set_TextDescr(Int16 nUniqueID, TextDescriptor td)
        {
            if(m_pOwner == null)
                return false;
            // A complete TEXT_DESC is built from td, so the native call overwrites every text
            // setting, not just the ones the caller changed. To change a single field, read the
            // current values with get_TextDescr first and write them back.
            TEXT_DESC tx = new TEXT_DESC();
            tx.nAngle = td.Angle;
          // Bools become 0 or 1 shorts, the reverse of the nonzero test in get_TextDescr.
          tx.bAntialias = (short)(td.Antialias == false ? 0 : 1);
          tx.bBorder = (short)(td.Border == false ? 0 : 1);

            	// Module.colorref packs each Color into the integer form that get_TextDescr
            	// unpacks.
            	tx.colorBorder = Module.colorref(td.ColorBorder);
            	tx.colorHalo = Module.colorref(td.ColorHalo);
            	tx.colorHighlight = Module.colorref(td.ColorHighlight);
            	tx.colorMouseOver = Module.colorref(td.ColorMouseOver);
            	tx.colorNormal = Module.colorref(td.ColorNormal);
            	tx.colorPressed = Module.colorref(td.ColorPressed);
            	tx.colorShadow = Module.colorref(td.ColorShadow);
            	tx.colorSolidBack = Module.colorref(td.ColorSolidBack);
            	tx.colorSolidBackShadow = Module.colorref(td.ColorSolidBackShadow);
            	            tx.bDoubleSpace = (short)(td.DoubleSpace == false ? 0 : 1);
                tx.xOffset = td.OffsetX;
                tx.yOffset = td.OffsetY;
          tx.bSolidBack = (short)(td.SolidBack == false ? 0 : 1);
          tx.bSolidBackShadow = (short)(td.SolidBackShadow == false ? 0 : 1);
                // Enum values are narrowed to short for the native structure.
                tx.iEffect = (short)td.SpecialEffect;
                tx.nFactor = (short)td.SpecialEffectFactor;
                tx.strText = td.Text;
                tx.nTransparentFactor = td.TransparentFactor;
                tx.bVisible = (short)(td.Visible == false ? 0 : 1);
            IntPtr hWnd = m_pOwner.Handle;
            // Invalidation happens only after the native call accepts the settings. A zero result
            // leaves the control unrepainted.
            int nRes = Module.abmCellsSetTextSetting((int)hWnd, nUniqueID, tx);
            if(nRes == 0)
                return false;
            m_pOwner.Invalidate();
            return true;
        }
        //-------------------------------------------------------------------
        public bool set_PictureNormal(Int16 nUniqueID, string strPathname)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // strPathname is handed to the native library as is, and whether the picture was set
            // shows only through the bool result.
            int nRes = Module.abmCellsSetPictureNormal((int)hWnd, nUniqueID, strPathname);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------
        public bool set_PictureDisabled(Int16 nUniqueID, string strPathname)
        {
            if(m_pOwner == null)
                return false;
            IntPtr hWnd = m_pOwner.Handle;
            // Works like set_PictureNormal, but for the disabled-state picture.
            int nRes = Module.abmCellsSetPictureDisabled((int)hWnd, nUniqueID, strPathname);
            if(nRes != 0)
            {
                m_pOwner.Invalidate();
                return true;
            }
            return false;
        }
        //-------------------------------------------------------------------
        public HorzAlign get_TextHorzAlign(Int16 nUniqueID)
        {
            // Center is the fallback when no owner is bound. Otherwise the native value is cast to
            // HorzAlign without validation.
            if(m_pOwner == null)
                return HorzAlign.Center;
            IntPtr hWnd = m_pOwner.Handle;
            return (HorzAlign)Module.abmCellsGetTextHorzAlign((int)hWnd, nUniqueID);
        }
        //-------------------
        public void set_TextHorzAlign(Int16 nUniqueID, HorzAlign nAlign)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                Module.abmCellsSetTextHorzAlign((int)hWnd, nUniqueID, (short)nAlign);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public VertAlign get_TextVertAlign(Int16 nUniqueID)
        {
            // Middle is the fallback when no owner is bound. Otherwise the native value is cast to
            // VertAlign without validation.
            if(m_pOwner == null)
                return VertAlign.Middle;
            IntPtr hWnd = m_pOwner.Handle;
            return (VertAlign)Module.abmCellsGetTextVertAlign((int)hWnd, nUniqueID);
        }
        //-------------------
        public void set_TextVertAlign(Int16 nUniqueID, VertAlign nAlign)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                Module.abmCellsSetTextVertAlign((int)hWnd, nUniqueID, (short)nAlign);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public HorzAlign get_PictureHorzAlign(Int16 nUniqueID)
        {
            // Same fallback and unchecked cast as get_TextHorzAlign, applied to the picture
            // alignment.
            if(m_pOwner == null)
                return HorzAlign.Center;
            IntPtr hWnd = m_pOwner.Handle;
            return (HorzAlign)Module.abmCellsGetPictureHorzAlign((int)hWnd, nUniqueID);
        }
        //-------------------
        public void set_PictureHorzAlign(Int16 nUniqueID, HorzAlign nAlign)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                Module.abmCellsSetPictureHorzAlign((int)hWnd, nUniqueID, (short)nAlign);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public VertAlign get_PictureVertAlign(Int16 nUniqueID)
        {
            // Same fallback and unchecked cast as get_TextVertAlign, applied to the picture
            // alignment.
            if(m_pOwner == null)
                return VertAlign.Middle;
            IntPtr hWnd = m_pOwner.Handle;
            return (VertAlign)Module.abmCellsGetPictureVertAlign((int)hWnd, nUniqueID);
        }
        //-------------------
        public void set_PictureVertAlign(Int16 nUniqueID, VertAlign nAlign)
        {
            if(m_pOwner != null)
            {
                IntPtr hWnd = m_pOwner.Handle;
                Module.abmCellsSetPictureVertAlign((int)hWnd, nUniqueID, (short)nAlign);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public System.Drawing.Color get_BackColor(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return System.Drawing.Color.Empty;
            IntPtr hWnd = m_pOwner.Handle;
            // A value of -1 from the native call means no back color and returns Color.Empty.
            // Otherwise the packed value is unpacked low byte first, as in get_TextDescr.
            int color = Module.abmCellsGetBackColor((int)hWnd, nUniqueID);
            int r, g, b;
            System.Drawing.Color myColor;
            if(color != -1)
            {
                r = (color & 0xFF); color >>= 8;
                g = (color & 0xFF); color >>= 8;
                b = (color & 0xFF);
                myColor = System.Drawing.Color.FromArgb(r, g, b);
            }
            else
                myColor = System.Drawing.Color.Empty;

            return myColor;
        }
        //-------------------
        public void set_BackColor(Int16 nUniqueID, System.Drawing.Color color)
        {
            if(m_pOwner != null)
            {
                // Converting through Module.colorref keeps the stored format consistent with what
                // get_BackColor unpacks.
                int c = Module.colorref(color);
                IntPtr hWnd = m_pOwner.Handle;
                Module.abmCellsSetBackColor((int)hWnd, nUniqueID, c);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        public System.Drawing.Color get_BorderColor(Int16 nUniqueID)
        {
            if(m_pOwner == null)
                return System.Drawing.Color.Empty;
            IntPtr hWnd = m_pOwner.Handle;
            // Decoded the same way as get_BackColor: -1 becomes Color.Empty, and any other value
            // yields an opaque color from its low three bytes.
            int color = Module.abmCellsGetBorderColor((int)hWnd, nUniqueID);
            int r, g, b;
            System.Drawing.Color myColor;
            if(color != -1)
            {
                r = (color & 0xFF); color >>= 8;
                g = (color & 0xFF); color >>= 8;
                b = (color & 0xFF);
                myColor = System.Drawing.Color.FromArgb(r, g, b);
            }
            else
                myColor = System.Drawing.Color.Empty;

            return myColor;
        }
        //-------------------
        public void set_BorderColor(Int16 nUniqueID, System.Drawing.Color color)
        {
            if(m_pOwner != null)
            {
                // Packed the same way as set_BackColor, and the control repaints regardless of the
                // native result.
                int c = Module.colorref(color);
                IntPtr hWnd = m_pOwner.Handle;
                Module.abmCellsSetBorderColor((int)hWnd, nUniqueID, c);
                m_pOwner.Invalidate();
            }
        }
        //-------------------------------------------------------------------
        [System.Runtime.CompilerServices.IndexerName("BorderWidth")]
        public Int16 this[Int16 nUniqueID]
        {
            // IndexerName exposes this indexer to other .NET languages as a BorderWidth property
            // instead of Item, while C# callers write manager[id]. The getter returns 0 when no
            // owner is bound.
            get
            {
                if(m_pOwner == null)
                    return 0;
                IntPtr hWnd = m_pOwner.Handle;
                return Module.abmCellsGetBorderWidth((int)hWnd, nUniqueID);
            }
            set
            {
                if(m_pOwner != null)
                {
                    IntPtr hWnd = m_pOwner.Handle;
                    // value is passed without a range check, and the control repaints regardless
                    // of the native result.
                    Module.abmCellsSetBorderWidth((int)hWnd, nUniqueID, value);
                    m_pOwner.Invalidate();
                }
            }
        }
        //-------------------------------------------------------------------
        public ScaleUnits ScaleUnit
        {
            get
            {
                // ScalePercentage is reported when no owner is bound; otherwise the native code is
                // cast to ScaleUnits.
                if(m_pOwner == null)
                    return ScaleUnits.ScalePercentage;
                IntPtr hWnd = m_pOwner.Handle;
                return (ScaleUnits)Module.abmCellsGetScaleUnit((int)hWnd);
            }
            set
            {
                if(m_pOwner != null)
                {
                    IntPtr hWnd = m_pOwner.Handle;
                    // The scale applies to the whole control rather than one cell, since no ID is
                    // passed. Unlike the cell setters, this setter makes no Invalidate call, so
                    // the control is not repainted here.
                    Module.abmCellsSetScaleUnit((int)hWnd, (short)value);
                }
            }
        }
    }
}
