/*
 * Draws a WinForms button entirely by itself, layering a rounded background, a top highlight, an
 * image, text, a hover glow and two rounded borders. The look follows three pieces of state: a
 * None/Hover/Pressed state set by the mouse and focus handlers, a glow opacity that two 30 ms
 * timers raise or lower in steps of 30, and a selected flag that a click sets. All handlers are
 * attached when the window handle is created, unless SuppressUpdate is set, and SuppressUpdate
 * detaches or reattaches them later. The control also carries password and printer-group info for
 * the interfaces it implements, and it logs each left mouse press.
 */
namespace TorviNor.Buttons
{
	
	#region Using Directives
	
	using ac.aControl;
	using ac.Controls;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	
	#endregion
	
	/// <summary>
    /// Workframe-FlexButton provider class.
	/// This class represents a much more flexible
	/// version of a standard Button whose background
	/// colors and border style can be completely altered
	/// to increase the look and feel of the Button.
	/// </summary>
	[DefaultEvent("Click")]
	[Serializable]
	public class FlexButton : Button, IPasswordInterface, ISupportedPrinterInterface, IPrinterGroupInterface, IVersionKeyInterface
	{
        #region IPasswordinterface implementation
        private strucPasswordInfo _strucPasswordInfo;

        public string Password_Category
        {
            get { return _strucPasswordInfo.Category; }
            set { _strucPasswordInfo.Category = value; }
        }
        public string Password_Name
        {
            get { return _strucPasswordInfo.Name; }
            set { _strucPasswordInfo.Name = value; }
        }
        /// <summary>
        /// Merges rather than replaces: a null Name or Category in the incoming value keeps the
        /// stored one. For example, stored {Name "A", Category "B"} and incoming {Name null,
        /// Category "C"} give {Name "A", Category "C"}.
        /// </summary>
        private strucPasswordInfo Password_Info
        {
            get { return _strucPasswordInfo; }
            set
            {
                if (value.Name == null) value.Name = _strucPasswordInfo.Name;
                if (value.Category == null) value.Category = _strucPasswordInfo.Category;
                _strucPasswordInfo = value;
            }
        }
        public Guid Password_ID
        {
            get { return _strucPasswordInfo.ID; }
            set { _strucPasswordInfo.ID = value; }
        }
        public strucPasswordInfo GetPasswordInfo()
        {
            return _strucPasswordInfo;
        }
        /// <summary>
        /// Unlike Password_Info, this replaces the whole value, so a null Name or Category here
        /// overwrites the stored one.
        /// </summary>
        public void SetPasswordInfo(strucPasswordInfo passwordInfo) {
            _strucPasswordInfo = passwordInfo;
        }
        /// <summary>
        /// Backing field for SuppressUpdate; OnHandleCreated also reads it to decide whether to
        /// attach handlers.
        /// </summary>
        bool _suppressUpdate;
        public bool UpdateEnabled { get; set; } = true;
        #endregion

        #region DriverAssignmentkeys and ViewModes
        public DriverAssignmentKeys[] DriverAssignmentKeys { get; set; }
        public ViewMode ViewMode { get; set; }
        /// <summary>
        /// A one-shot flag: the next click skips selection, and FlexButton_MouseClick then resets
        /// it to false.
        /// </summary>
        public bool SuppressSelect { get; set; }
        /// <summary>
        /// True detaches every paint, mouse, focus, timer and resize handler, so custom painting,
        /// the hover animation, select-on-click and logging all stop; false reattaches them. This
        /// takes effect at once, even before the handle exists, because AddHandlers removes before
        /// it adds.
        /// </summary>
        public bool SuppressUpdate
        {
            get { return _suppressUpdate; }
            set { 
                _suppressUpdate = value;
                if (value) RemoveHandlers(); else AddHandlers();
            }
        }
        #endregion

        #region ISupportedPrinterinterface and IVersionKeyinterface implementation
        public SupportedPrinter[] SupportedPrinter { get; set; }
        public VersionKey[] VersionKey { get; set; }
        #endregion

        #region IPrinterGroupinterface implementation
        /// <summary>
        /// The PrinterGroup_* properties read and write this value's fields directly.
        /// </summary>
        private strucPrinterGroupInfo m_strucPrinterGroupInfo;

	    public string PrinterGroup_Category
	    {
	        get { return m_strucPrinterGroupInfo.Category; }
	        set { m_strucPrinterGroupInfo.Category = value; }
	    }

	    public string PrinterGroup_Name
	    {
	        get { return m_strucPrinterGroupInfo.Name; }
	        set { m_strucPrinterGroupInfo.Name = value; }
	    }

	    /// <summary>
	    /// Same merge rule as Password_Info: null Name or Category in the incoming value keeps the
	    /// stored ones.
	    /// </summary>
	    private strucPrinterGroupInfo PrinterGroup_Info
	    {
	        get { return m_strucPrinterGroupInfo; }
	        set
	        {
	            if(value.Name == null) value.Name = m_strucPrinterGroupInfo.Name;
	            if (value.Category == null) value.Category = m_strucPrinterGroupInfo.Category;
	            m_strucPrinterGroupInfo = value;
	        }
	    }

	    public Guid PrinterGroup_ID
	    {
	        get { return m_strucPrinterGroupInfo.ID; }
			set { m_strucPrinterGroupInfo.ID = value; }
	    }

	    public strucPrinterGroupInfo GetPrinterGroupInfo()
	    {
	        return m_strucPrinterGroupInfo;
	    }

	    /// <summary>
	    /// Replaces the whole value with no null merging.
	    /// </summary>
	    public void SetPrinterGroupInfo(strucPrinterGroupInfo printerGroupInfo)
	    {
	        m_strucPrinterGroupInfo = printerGroupInfo;
	    }
        #endregion

        #region enums

        /// <summary>
        /// None is idle. Hover comes from mouse enter, focus gain, or a left mouse-up. Pressed
        /// comes from a left mouse-down. DrawBackground, DrawHighlight and DrawGlow change their
        /// output by this state.
        /// </summary>
        private enum State
	    {
	        None,
	        Hover,
	        Pressed
	    }

	    /// <summary>
	    /// With Flat, the background, highlight and both strokes are skipped while the state is
	    /// None, so an idle flat button shows only its image, text and glow.
	    /// </summary>
	    public enum Style
	    {
	        Default,
	        Flat
	    }
        #endregion

        #region fields
        /// <summary>
        /// Backs IsSelected; every draw method picks the selected colors from it.
        /// </summary>
        bool isSelected = false;
	    Image mBackImage;
	    bool mbMirrorImage;

	    //Container object to maintain the components of this class
	    readonly Container components = null;

	    /// <summary>
	    /// Only the RGB part of these colors matters in DrawHighlight, because
	    /// Color.FromArgb(alpha, color) replaces the alpha of the color it is given.
	    /// </summary>
	    Color alphaColor = Color.FromArgb(75, Color.WhiteSmoke);
	    Color alphaColor_Selected = Color.FromArgb(75, Color.WhiteSmoke);

	    bool canGetFocus = true;

	    /// <summary>
	    /// Passed by ref to Image.GetBounds, which writes the unit back, so it has to be a variable
	    /// rather than a constant.
	    /// </summary>
	    GraphicsUnit graphUnit = GraphicsUnit.Pixel;

	    //Declare First Timer (animates the outer button glow on mouse_over state)
	    readonly Timer mFadeIn = new Timer();
	    //Declare Second Timer (animates the outer button glow on mouse_off state)
	    readonly Timer mFadeOut = new Timer();

	    /// <summary>
	    /// Read by the draw methods and rewritten by the mouse and focus handlers; the timers do
	    /// not change it.
	    /// </summary>
	    State mButtonState = State.None;
	    Style mButtonStyle = Style.Default;

	    /// <summary>
	    /// Default is 1; the constructor raises it to 12 when Global.LinuxOS is false.
	    /// </summary>
	    int mCornerRadius = 1;
	    /// <summary>
	    /// Glow opacity from 0 to 255. The fade timers change it in steps of 30, and DrawGlow uses
	    /// it as the alpha at the glow's center.
	    /// </summary>
	    int mGlowAlpha;

	    Image mImage = null;

	    ContentAlignment mImageAlign = ContentAlignment.MiddleLeft;
	    Size mImageSize = new Size(24, 24);

	    /// <summary>
	    /// The text that DrawText draws; ButtonText and the Text setter write it.
	    /// </summary>
	    string mText = null;

	    ContentAlignment mTextAlign = ContentAlignment.MiddleCenter;

	    /// <summary>
	    /// Backs ControlText. DrawImage's layout choice and DoLogging's fallback text both read it.
	    /// </summary>
	    string mvarText = string.Empty;

	    /// <summary>
	    /// Backs ButtonImage. DrawImage draws it, and DrawText uses a different text box when it is
	    /// set.
	    /// </summary>
	    Image mvarImage;

	    #endregion

        #region constructor
        public FlexButton()
		{
            // The field initializer gives 1, so only non-Linux systems get rounded 12-pixel
            // corners.
            if (!Global.LinuxOS) mCornerRadius = 12;
            Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            Color_Selected = Color.FromArgb(255, 171, 63);
            Color_Selected_Border = Color.Yellow;
            Color_Hover = SystemColors.Highlight;
            Color_Border = Color.FromArgb(101, 147, 207);
            Color_Disabled = SystemColors.InactiveCaption;
            Color = SystemColors.ActiveCaption;
            UpdateEnabled = true;
            GradientPosition = 0.4F;
            IsSelectable = true;
            LoggingEnabled = true;
		    FlatStyle = FlatStyle.Flat;
            // Must follow the Color_Border assignment above, because it copies that value at this
            // moment.
            FlatAppearance.BorderColor = Color_Border;

		    InitializeComponent();

		    // UserPaint and AllPaintingInWmPaint route all drawing through the Paint handler, and
		    // DoubleBuffer removes flicker during the fade animation.
		    SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		    SetStyle(ControlStyles.DoubleBuffer, true);
		    SetStyle(ControlStyles.ResizeRedraw, true);
		    SetStyle(ControlStyles.Selectable, true);
		    SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		    SetStyle(ControlStyles.UserPaint, true);

		    // This must come after SupportsTransparentBackColor is enabled; WinForms rejects a
		    // transparent BackColor on a control without that style.
		    BackColor = Color.Transparent;

		    // With steps of 30, a full fade from 0 to 255 takes 9 ticks (0, 30 … 240, then clamped
		    // to 255), about 270 ms. Fading back down also takes 9 ticks (225 … 15, then 0).
		    mFadeIn.Interval = 30;
		    mFadeOut.Interval = 30;
            // Handlers are attached on handle creation rather than here, so that setting
            // SuppressUpdate before the control is shown can keep them off.
            HandleCreated += OnHandleCreated;

		    // Assigned through the overridden Font, which also repaints the control.
		    Font = new Font("Tahoma", 12, FontStyle.Regular);
		}

        private void OnHandleCreated(object sender, EventArgs eventArgs)
        {
            // If SuppressUpdate was turned off earlier, its setter already attached the handlers;
            // AddHandlers removes first, so each handler is attached only once.
            if (!_suppressUpdate) AddHandlers();
        }

        #endregion

        #region other properties
        /// <summary>
        /// The Text setter also sets this, so assigning Text updates the drawn text.
        /// </summary>
        [Category("Text"),
		Description("The text that is displayed on the button.")]
		public string ButtonText
		{
			get { return mText; }

			set
			{
				mText = value;

				Invalidate();
			}
		}

		[Category("Text"),
		Description("The alignment of the button text that is displayed on the control."),
		DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
		public ContentAlignment TextAlign
		{
			get { return mTextAlign; }

			set
			{
				mTextAlign = value;

				Invalidate();
			}
		}

		[Category("Image"),
		Description("The image displayed on the button that is used to help the user identify" +
		"it's function if the text is ambiguous."),
		DefaultValue(null)]
		public Image Image
		{
			get { return mImage; }

			set
			{
				mImage = value;

				Invalidate();
			}
		}

		[Category("Image"),
		Description("The alignment of the image in relation to the button."),
		DefaultValue(typeof(ContentAlignment), "MiddleLeft")]
		public ContentAlignment ImageAlign
		{
			get { return mImageAlign; }

			set
			{
				mImageAlign = value;

				Invalidate();
			}
		}

		[Category("Image"),
		Description("The size of the image to be displayed on the" +
		"button. This property defaults to 24x24."),
		DefaultValue(typeof(Size), "24, 24")]
		public Size ImageSize
		{
			get { return mImageSize; }

			set
			{
				mImageSize = value;

				Invalidate();
			}
		}

		/// <summary>
		/// Flat hides the background, highlight and strokes while the mouse is away (state None).
		/// </summary>
		[Category("Appearance"),
		Description("Sets whether the button background is drawn while the mouse is outside of the client area."),
		DefaultValue(typeof (Style), "Default")]
		public Style ButtonStyle
		{
			get { return mButtonStyle; }

			set
			{
				mButtonStyle = value;

				Invalidate();
			}
		}

		[Category("Appearance"),
		Description("The radius for the button corners. The greater this value is, the more 'smooth' " +
		"the corners are. This property should not be greater than half of the controls height."),
		DefaultValue(8)]
		public int CornerRadius
		{
			get { return mCornerRadius; }

			set
			{
                if (Global.LinuxOS) mCornerRadius = 1; else mCornerRadius = 12;
				Invalidate();
			}
		}

		/// <summary>
		/// DrawBackground draws BackImage only when this is true.
		/// </summary>
		[Category("Appearance"),
		Description("The Image will be mirrored to the background "),
		DefaultValue(typeof(Color), "141,189,255")]
		public bool MirrorImage
		{
			get { return mbMirrorImage; }

			set
			{
				mbMirrorImage = value;

				Invalidate();
			}
		}

		/// <summary>
		/// When MirrorImage is true, DrawBackground stretches this image over the whole client
		/// rectangle, clipped to the inner rounded border. Setting ButtonImage also assigns it.
		/// </summary>
		[Category("Appearance"),
		Description("The background image for the button, this image is drawn over the base color of the button."),
		DefaultValue(null)]
		public Image BackImage
		{
			get { return mBackImage; }

			set
			{
				mBackImage = value;

				Invalidate();
			}
		}
        #endregion

        #region Dispose Method
        /// <summary>
        /// Handlers are detached before base disposal, whichever way Dispose is called.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
		    if (disposing)
				if (components != null)
					components.Dispose();

		    RemoveHandlers();

		    base.Dispose(disposing);
		}
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Sets the default size of 100 x 32 pixels, which the worked numbers below use.
        /// </summary>
        private void InitializeComponent()
		{
			Name = "FlexButton";
			Size = new Size(100, 32);
		}
        #endregion

        #region add/remove handlers
        /// <summary>
        /// Removing a delegate that is not attached does nothing in .NET, so this can run any
        /// number of times. GotFocus and LostFocus reuse the mouse enter and leave handlers, so
        /// keyboard focus animates the same way as hovering.
        /// </summary>
        public void RemoveHandlers()
        {
            Paint -= FlexButton_Paint;
            MouseEnter -= FlexButton_MouseEnter;
            MouseLeave -= FlexButton_MouseLeave;
            MouseUp -= FlexButton_MouseUp;
            MouseDown -= FlexButton_MouseDown;
            MouseClick -= FlexButton_MouseClick;
            GotFocus -= FlexButton_MouseEnter;
            LostFocus -= FlexButton_MouseLeave;

            mFadeIn.Tick -= mFadeIn_Tick;
            mFadeOut.Tick -= mFadeOut_Tick;
            Resize -= FlexButton_Resize;
        }

        /// <summary>
        /// Removing first keeps each handler attached exactly once, however often this is called.
        /// </summary>
        public void AddHandlers()
        {
            RemoveHandlers();
            Paint += FlexButton_Paint;
            MouseEnter += FlexButton_MouseEnter;
            MouseLeave += FlexButton_MouseLeave;
            MouseUp += FlexButton_MouseUp;
            MouseDown += FlexButton_MouseDown;
            MouseClick += FlexButton_MouseClick;
            GotFocus += FlexButton_MouseEnter;
            LostFocus += FlexButton_MouseLeave;

            mFadeIn.Tick += mFadeIn_Tick;
            mFadeOut.Tick += mFadeOut_Tick;
            Resize += FlexButton_Resize;
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Builds a rounded outline clockwise from the top-left. Each corner is a Bezier from one
        /// edge to the next, pulled toward the corner point, with straight lines between corners.
        /// r1 is the top-left radius, r2 top-right, r3 bottom-right and r4 bottom-left. A radius of
        /// 0 gives a square corner. For (0,0,100,32) with every radius 12, the top edge runs from x
        /// 12 to 88 and the right edge from y 12 to 20. The last line ends where the first curve
        /// starts, and the caller disposes the path.
        /// </summary>
        GraphicsPath RoundRect(RectangleF r, float r1, float r2, float r3, float r4)
        {
            float x = r.X, y = r.Y, w = r.Width, h = r.Height;

            GraphicsPath gp = new GraphicsPath();
            gp.AddBezier(x, y + r1, x, y, x + r1, y, x + r1, y);
            gp.AddLine(x + r1, y, x + w - r2, y);
            gp.AddBezier(x + w - r2, y, x + w, y, x + w, y + r2, x + w, y + r2);
            gp.AddLine(x + w, y + r2, x + w, y + h - r3);
            gp.AddBezier(x + w, y + h - r3, x + w, y + h, x + w - r3, y + h, x + w - r3, y + h);
            gp.AddLine(x + w - r3, y + h, x + r4, y + h);
            gp.AddBezier(x + r4, y + h, x, y + h, x, y + h - r4, x, y + h - r4);
            gp.AddLine(x, y + h - r4, x, y + r1);
            return gp;
        }

        /// <summary>
        /// The row of the ContentAlignment sets LineAlignment (vertical) and the column sets
        /// Alignment (horizontal). For example, BottomLeft gives LineAlignment Far and Alignment
        /// Near. A new StringFormat is returned on each call.
        /// </summary>
        StringFormat StringFormatAlignment(ContentAlignment textalign)
        {
            StringFormat strFormat = new StringFormat();

            switch (textalign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    strFormat.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    strFormat.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    strFormat.LineAlignment = StringAlignment.Far;
                    break;
            }

            switch (textalign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    strFormat.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    strFormat.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    strFormat.Alignment = StringAlignment.Far;
                    break;
            }

            return strFormat;
        }

        #endregion


        #region Draw methods
        void DrawOuterStroke(Graphics g)
		{
		    // Same skip rule as the other layers: a flat button draws no stroke while idle.
		    if (ButtonStyle == Style.Flat && mButtonState == State.None)
		    {
		        return;
		    }

		    // Width and height shrink by 1 so the pen's right and bottom pixels fall inside the
		    // client area: 100x32 becomes (0,0,99,31).
		    Rectangle r = ClientRectangle;
		    r.Width -= 1;
		    r.Height -= 1;

		    using (var rr = RoundRect(r, CornerRadius, CornerRadius, CornerRadius, CornerRadius))
		    {
		        if (isSelected)
		        {
		            using (var pen = new Pen(Color))
		            {
		                g.DrawPath(pen, rr);
		            }
		        }
		        else
		        {
		            using (var pen = new Pen(Color))
		            {
		                g.DrawPath(pen, rr);
		            }
		        }
		    }

		}

		/// <summary>
		/// Inset by 1 and shrunk by 3, this ring sits one pixel inside the outer stroke: 100x32
		/// becomes (1,1,97,29). SetClip uses the same rectangle. Selected buttons draw it in
		/// Color_Selected_Border, others in Color_Border.
		/// </summary>
		void DrawInnerStroke(Graphics g)
		{
		    if (ButtonStyle == Style.Flat && mButtonState == State.None)
		    {
		        return;
		    }

		    Rectangle r = ClientRectangle;
		    r.X += 1;
		    r.Y += 1;
		    r.Width -= 3;
		    r.Height -= 3;

		    using (var rr = RoundRect(r, CornerRadius, CornerRadius, CornerRadius, CornerRadius))
		    {
		        if (isSelected)
		        {
		            using (var pen = new Pen(Color_Selected_Border))
		            {
		                g.DrawPath(pen, rr);
		            }
		        }
		        else
		        {
		            using (var pen = new Pen(Color_Border))
		            {
		                g.DrawPath(pen, rr);
		            }
		        }
		    }
		}

		/// <summary>
		/// Fills the rounded shape in three steps. First comes a solid base color: Color_Selected
		/// when selected, Color when enabled, Color_Disabled otherwise. Next comes the optional
		/// BackImage, clipped to the inner border. Last, the same color is laid over again at alpha
		/// 204 when pressed or 127 otherwise, so the image shows through tinted.
		/// </summary>
		void DrawBackground(Graphics g)
		{
			if (ButtonStyle == Style.Flat && mButtonState == State.None)
			{
				return;
			}

			//Find the max alpha to draw the gradient
			int alpha = mButtonState == State.Pressed
			                   	? 204
			                   	: 127;


            //Now we draw the background and gradient

			Rectangle r = ClientRectangle;
            
			g.FillRectangle(new SolidBrush(Color.Transparent), r);

			// Shrinking by 1 keeps the filled path's right and bottom edges inside the client
			// area.
			r.Width--;

			r.Height--;

            using (var rr = RoundRect(r, CornerRadius, CornerRadius, CornerRadius, CornerRadius))
            {
                if (isSelected)
                {
                    using (var color = new SolidBrush(Color_Selected))
                    {
                        //Change the color to selected if selected...
                        g.FillPath(color, rr);
                    }
                }
                else
                {
                    if (Enabled)
                    {
                        using (var color = new SolidBrush(Color))
                        {
                            //Else keep the nice color of the button...
                            g.FillPath(color, rr);
                        }
                    }
                    else
                    {
                        using (var color = new SolidBrush(Color_Disabled))
                        {
                            //Or draw the color for a disabled state...
                            g.FillPath(color, rr);
                        }
                    }

                }

                //Add any back images...
                SetClip(g);
                // Drawn to the full client rectangle, but the clip set just before keeps it inside
                // the inner rounded border.
                if (BackImage != null && MirrorImage)
                    g.DrawImage(BackImage, ClientRectangle); //Draw the image...
                // ResetClip clears all clipping on this Graphics, so the later overlay and layers
                // are drawn unclipped.
                g.ResetClip();

                //Then add the gradient...
                if (isSelected)
                {
                    using (var color = new SolidBrush(Color.FromArgb(alpha, Color_Selected)))
                    {
                        g.FillPath(color, rr);
                    }
                }
                else
                {
                    if (Enabled)
                    {
                        using (var color = new SolidBrush(Color.FromArgb(alpha, Color)))
                        {
                            g.FillPath(color, rr);
                        }
                    }
                    else
                    {
                        using (var color = new SolidBrush(Color.FromArgb(alpha, Color_Disabled)))
                        {
                            g.FillPath(color, rr);
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Draws a sheen from the top edge down: two overlapping bands that fade vertically from
		/// alpha (60 when pressed, 150 otherwise) to alpha/8. Both bands start at y 0, so the
		/// shorter band's area gets two layers. Only the top corners are rounded, because the
		/// bottom radii are 0.
		/// </summary>
		void DrawHighlight(Graphics g)
		{
		    if (ButtonStyle == Style.Flat && mButtonState == State.None)
		    {
		        return;
		    }

		    //Find max alpha for the highlight texture
			//If the button is pressed, draw only a small area
			int alpha = mButtonState == State.Pressed
			                   	? 60
			                   	: 150;

			Rectangle r;

			//Calculate the height for the draw methods
			r = new Rectangle();

			double highh = Height;

            int corrTop, corrBot;

            // On Linux the first band gets height 0 and the second covers the full height, and
            // both colors are reset on each paint.
            if (Global.LinuxOS)
            {
                alphaColor = System.Drawing.Color.FromArgb(75, System.Drawing.Color.WhiteSmoke);
                alphaColor_Selected = System.Drawing.Color.FromArgb(75, System.Drawing.Color.WhiteSmoke);
                corrTop = 0;
                corrBot = (int)highh;
            }
            else
            {
                //Normalize the height to an even number 
                if (((highh + 1)/2) == Convert.ToInt16((highh + 1)/2))
                    highh++;

                // For a height of 32, this gives a top band of 18 and a bottom band of 14 pixels.
                corrTop = Convert.ToInt16((highh/2) + 2); //Top half highlight
                corrBot = Convert.ToInt16((highh/2) - 2); //Bottom half highlight
            }

            //Determine the linear alpha 
            Color cseled = alphaColor;
            if (isSelected) cseled = alphaColor_Selected;

            //Draw the gradient
            r = new Rectangle(0, 0, Width, corrTop);
            using (
                GraphicsPath p = RoundRect(r, CornerRadius, CornerRadius, 0f, 0f))
            using (LinearGradientBrush lgb = new LinearGradientBrush(p.GetBounds(),
                                                            Color.FromArgb(alpha, cseled
                                                                          ),
                                                            Color.FromArgb(alpha/8, cseled),
                                                            LinearGradientMode.Vertical)
                )
                g.FillPath(lgb, p);

            r = new Rectangle(0, 0, Width, corrBot);
            using (
                GraphicsPath p = RoundRect(r, CornerRadius, CornerRadius, 0f, 0f))
            using (LinearGradientBrush lgb = new LinearGradientBrush(p.GetBounds(),
                                                            Color.FromArgb(alpha, cseled
                                                                          ),
                                                            Color.FromArgb(alpha/8, cseled),
                                                            LinearGradientMode.Vertical)
                )
                g.FillPath(lgb, p);
		}

		/// <summary>
		/// Skipped while pressed. Otherwise it fills an ellipse with a radial gradient, from
		/// mGlowAlpha at the center to transparent at the edge, clipped to the inner border. For
		/// 100x32 the ellipse is (-5,6,111,43), so its center sits low in the button.
		/// </summary>
		void DrawGlow(Graphics g)
		{
		    if (mButtonState == State.Pressed)
		    {
		        return;
		    }

		    // Keeps the glow inside the inner rounded border; the clip is reset after the fill.
		    SetClip(g);

		    using (GraphicsPath gp = new GraphicsPath())
		    {
		        gp.AddEllipse(-5, (Height/2) - 10,
		                      Width + 11, Height + 11);

		        using (PathGradientBrush pb = new PathGradientBrush(gp))
		        {
		            if (isSelected)
		            {
		                pb.CenterColor = Color.FromArgb(mGlowAlpha, Color_Selected_Glow);
		                pb.SurroundColors = new[] {Color.FromArgb(0, Color_Selected_Glow)};
		            }
		            else
		            {
		                pb.CenterColor = Color.FromArgb(mGlowAlpha, Color_Glow);
		                pb.SurroundColors = new[] {Color.FromArgb(0, Color_Glow)};
		            }

		            g.FillPath(pb, gp);
		        }
		    }

		    g.ResetClip();
		}

		/// <summary>
		/// Text is laid out in a box that starts at (8,8) and is aligned by TextAlign.
		/// TextCorrection is added to every box width. On Linux the color is WhiteSmoke when
		/// unselected and Black when selected; elsewhere it is ForeColor.
		/// </summary>
		void DrawText(Graphics g)
		{
			StringFormat strFormat = StringFormatAlignment(TextAlign);

		    Color _textcolor = ForeColor;

            if (Global.LinuxOS)
            {
                if (!IsSelected)
                    _textcolor = Color.WhiteSmoke;
                else
                    _textcolor = Color.Black;
            }


			if (ImageAboveText)
			{
                // With the image above the text, the box is 35 pixels taller than the control, so
                // a bottom or middle alignment pushes the text down below the image.
                Rectangle r = new Rectangle(8, 8, (Width - 17) + TextCorrection, Height + 35);
                g.DrawString(ButtonText, Font, new SolidBrush(_textcolor), r, strFormat);
			}
			else {
			if (mvarImage != null)
			{
				// With an image beside the text, the box keeps the full control width.
				Rectangle r = new Rectangle(8, 8, Width + TextCorrection, Height - 17);
				g.DrawString(ButtonText, Font, new SolidBrush(_textcolor), r, strFormat);
			}
			else
			{
				// With no image, the box is inset on both sides: 100x32 gives (8,8,83,15).
				Rectangle r = new Rectangle(8, 8, (Width - 17) + TextCorrection, Height - 17);
				g.DrawString(ButtonText, Font, new SolidBrush(_textcolor), r, strFormat);
			}
			}
		}

		/// <summary>
		/// Draws ButtonImage. When ControlText is non-empty, the image is scaled to a square: the
		/// side is Height-16 if the image would not fit between 8-pixel margins, otherwise the
		/// image's width. At Height 32, a 24x24 image (8+24 &gt; 24) gets a side of 16. The square
		/// is placed at the left, vertically centered, or at the top, horizontally centered when
		/// ImageAboveText is set. Without text, the image is centered.
		/// </summary>
		void DrawImage(Graphics g)
		{

			if (mvarImage != null)
			{
				Rectangle r = new Rectangle(0, 0, mvarImage.Size.Width, mvarImage.Height);

				if (ControlText != null && ControlText.Length > 0)
				{
				    int h;
					if ((8 + r.Height) > (Height - 8))
				    {
				        r.Height = h = (Height - 16);
				        r.Width = h;
				    }
				    else
				    {
				        r.Height = h = mvarImage.Width;
				        r.Width = h;
				    }

				    if (!ImageAboveText)
					{
						r.X = 8;
						r.Y = Height/2 - r.Height/2;
					}
					else {
						r.Y = 8;
						r.X = Width/2 - r.Width/2;
						}
					
					// The source rectangle covers the whole image in pixels, so the full image is
					// scaled into r.
					g.DrawImage(mvarImage, r, mvarImage.GetBounds(ref graphUnit), GraphicsUnit.Pixel);
				}
				else
				{
					// For 100x32 with a 16x16 image, this draws at (42,8).
					g.DrawImage(mvarImage, (Width)/2 - mvarImage.Width/2, (Height)/2 - mvarImage.Height/2);
				}
			}
		}

		/// <summary>
		/// Uses the same rectangle as DrawInnerStroke, so clipped drawing stays inside the inner
		/// border. It replaces any clip already on the Graphics.
		/// </summary>
		void SetClip(Graphics g)
		{
			Rectangle r = ClientRectangle;
			r.X += 1;
			r.Y += 1;
			r.Width -= 3;
			r.Height -= 3;

            using (GraphicsPath gp = RoundRect(r, CornerRadius, CornerRadius, CornerRadius, CornerRadius))
			    g.SetClip(gp);
		}

		#endregion

        #region remaining EventHandlers

		/// <summary>
		/// Layers are drawn back to front: background, then highlight, image and text, then glow,
		/// with the strokes last so the borders lie on top. An exception in any layer is swallowed
		/// and ends that paint, leaving the later layers undrawn until the next repaint.
		/// </summary>
		void FlexButton_Paint(object sender, PaintEventArgs e)
		{
		    try
		    {
		        if (sender != null)
		        {
		            DrawBackground(e.Graphics);
		            DrawHighlight(e.Graphics);
		            DrawImage(e.Graphics);
		            DrawText(e.Graphics);
		            DrawGlow(e.Graphics);
		            DrawOuterStroke(e.Graphics);
		            DrawInnerStroke(e.Graphics);
		        }
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		/// <summary>
		/// The window region is the rounded outline grown by 1 pixel on every side (100x32 becomes
		/// (-1,-1,102,34)), so the corners are cut off while the stroke pixels stay visible.
		/// </summary>
		void FlexButton_Resize(object sender, EventArgs e)
		{
		    try
		    {
		        Rectangle r = ClientRectangle;
		        r.X -= 1;
		        r.Y -= 1;
		        r.Width += 2;
		        r.Height += 2;

		        using (GraphicsPath gp = RoundRect(r, CornerRadius, CornerRadius, CornerRadius, CornerRadius))
		        {
		            Region = new Region(gp);
		        }
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		/// <summary>
		/// Also runs on GotFocus. Stopping the fade-out first leaves only one timer running, and
		/// the glow rises from its current value, so a quick re-entry continues where it was.
		/// </summary>
		void FlexButton_MouseEnter(object sender, EventArgs e)
		{
		    try
		    {
		        mButtonState = State.Hover;
		        mFadeOut.Stop();
		        mFadeIn.Start();
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		void FlexButton_MouseLeave(object sender, EventArgs e)
		{
		    try
		    {
		        mButtonState = State.None;

		        // A flat button drops its glow at once instead of fading it out.
		        if (mButtonStyle == Style.Flat)
		            mGlowAlpha = 0;

		        mFadeIn.Stop();
		        mFadeOut.Start();
		    }
		    catch (Exception)
		    {
		    }
		}

		/// <summary>
		/// Control.MouseClick is raised for any mouse button, so any button can select here.
		/// </summary>
		void FlexButton_MouseClick(object sender, MouseEventArgs e)
		{
		    try
		    {
		        if (!SuppressSelect && IsSelectable) IsSelected = true;
		        SuppressSelect = false;
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		/// <summary>
		/// Only the left button counts. Logging runs first when LoggingEnabled is set. The glow is
		/// set to full, but DrawGlow skips it while Pressed, so it shows at full strength after
		/// mouse-up. Both timers stop so the pressed look holds.
		/// </summary>
		void FlexButton_MouseDown(object sender, MouseEventArgs e)
		{
		    try
		    {
		        if (e.Button == MouseButtons.Left)
		        {
		            if(LoggingEnabled) DoLogging();

		            mButtonState = State.Pressed;

		            if (mButtonStyle != Style.Flat)
		                mGlowAlpha = 255;

		            //Stop the fade, since the button is pressed
		            mFadeIn.Stop();
		            mFadeOut.Stop();

		            Invalidate();
		        }
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		void mFadeIn_Tick(object sender, EventArgs e)
		{
		    try
		    {
		        if (ButtonStyle == Style.Flat)
		            mGlowAlpha = 0;

		        // Steps up by 30 and clamps the final step: from 240 it goes to 255 and the timer
		        // stops.
		        if ((mGlowAlpha + 30) < 255)
		        {
		            mGlowAlpha += 30;
		        }
		        else
		        {
		            mGlowAlpha = 255;
		            mFadeIn.Stop();
		        }

		        Invalidate();
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		void mFadeOut_Tick(object sender, EventArgs e)
		{
		    try
		    {
		        if (ButtonStyle == Style.Flat)
		            mGlowAlpha = 0;

		        // Steps down by 30; from 15 it goes to 0 and the timer stops.
		        if ((mGlowAlpha - 30) > 0)
		        {
		            mGlowAlpha -= 30;
		        }
		        else
		        {
		            mGlowAlpha = 0;
		            mFadeOut.Stop();
		        }
		        Invalidate();
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}

		/// <summary>
		/// Returns to Hover with both timers stopped, so after a non-flat press the glow stays at
		/// 255 until the mouse leaves.
		/// </summary>
		void FlexButton_MouseUp(object sender, MouseEventArgs e)
		{
		    try
		    {
		        if (e.Button == MouseButtons.Left)
		        {
		            mButtonState = State.Hover;
		            mFadeIn.Stop();
		            mFadeOut.Stop();

		            Invalidate();
		        }
		    }
		    catch (Exception)
		    {
		        return;
		    }
		}
        #endregion

        #region Public Methods

		/// <summary>
		/// Also clears IsSelectable, so later clicks cannot select again until IsSelectable is set
		/// back to true.
		/// </summary>
		public void UnSelect()
		{
			IsSelectable = false;
			IsSelected = false;
		}
        #endregion

        #region logging
		/// <summary>
		/// With a non-empty Password_ID and a non-empty category, it logs the category and name,
		/// trimmed; a null or empty name falls back to ControlText. For example, Category "Setup",
		/// Name "" and ControlText "Save" give "Setup Save". Otherwise ControlText is logged as it
		/// is. Errors go to Logger.Log instead of escaping into the mouse handler.
		/// </summary>
		private void DoLogging()
		{
		    try
		    {
		        if (Password_ID != Guid.Empty && Password_Category != null && Password_Category.Length > 0)
			    {
			        string cname = Password_Name;
			        if (cname == null) cname = "";
			        if(cname.Length == 0) cname = ControlText;
				    string log = Password_Category + " " + cname;

				    LogManager _logManager = LogManager.GetInstance();
				    //write info to log file
                    _logManager.AppendLogEntry(log.Trim(), "AppLog", "Program", true);
			    }
		        else
		        {
                    LogManager _logManager = LogManager.GetInstance();
                    //write info to log file
                    _logManager.AppendLogEntry(ControlText, "AppLog", "Program", true);
                }
		    }
		    catch (Exception ex) 
            {
                Logger.Log(ex, "", this);
            }
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Keeps ControlStyles.Selectable in step with the flag; that style decides whether the
		/// control can take focus.
		/// </summary>
		public bool CanGetFocus
		{
			get { return canGetFocus; }
			set
			{
				canGetFocus = value;
				SetStyle(ControlStyles.Selectable, value);
			}
		}

	    /// <summary>
	    /// Another name for AutoSize, so it repaints the same way.
	    /// </summary>
	    public Boolean IsAutoSizing
	    {
	        get { return AutoSize; }
            set { AutoSize = value; }
	    }

		public override Boolean AutoSize {
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
				// Refresh repaints at once, not at the next paint message.
				this.Refresh();
			}
		}

		/// <summary>
		/// Added to the width of every text box in DrawText; a negative value narrows it.
		/// </summary>
		public int TextCorrection { get; set; }

		/// <summary>Set by the screens' designers; the text keeps the button's font either way.</summary>
		public bool AutosizeText { get; set; }

		public bool LoggingEnabled { get; set; }

		/// <summary>
		/// Switches DrawImage to a top, horizontally centered placement and DrawText to its tall
		/// box.
		/// </summary>
		public bool ImageAboveText { get; set; }

		public bool CenterText { get; set; }

		/// <summary>
		/// Checked on each click before selecting; UnSelect clears it.
		/// </summary>
		public bool IsSelectable { get; set; }

        public bool UseMouseOver { get; set; }

		public float GradientPosition { get; set; }

		Color mTextColor = Color.FromArgb(32, 77, 137);
        public Color TextColor
        {
            get { return mTextColor; }
            set
            {
                mTextColor = value;
                // OnResize raises Resize, which reruns FlexButton_Resize while the handlers are
                // attached.
                this.OnResize(null);
            }
        }

		/// <summary>
		/// Base color for the background, its overlay and the outer stroke.
		/// </summary>
		public Color Color { get; set; }

		public Color Color_Disabled { get; set; }

		public Color Color_Border { get; set; }

		public Color Color_Hover { get; set; }

		/// <summary>
		/// Glow color at the center when not selected; the selected glow uses Color_Selected_Glow.
		/// </summary>
		Color mColor_Glow = SystemColors.InactiveCaption;
    	public Color Color_Glow
		{
			get { return mColor_Glow; }

			set
			{
				mColor_Glow = value;

				Invalidate();
			}
		}

        public Color Color_Selected_Border { get; set; }

		public Color Color_Selected { get; set; }

		public Color Color_Selected_Hover { get; set; }

		Color mColor_Selected_Glow = Color.Yellow;
		public Color Color_Selected_Glow
		{
			get { return mColor_Selected_Glow; }

			set
			{
				mColor_Selected_Glow = value;

				Invalidate();
			}
		}

		/// <summary>
		/// Stored in its own field instead of the base, with White as the default. It is the text
		/// color on non-Linux systems.
		/// </summary>
		Color _foreColor = Color.White;
        [Category("Text")]
        [Browsable(true), DefaultValue(typeof(Color), "White")]
        [Description("The color with which the text is drawn.")]
        public override Color ForeColor {
            get { return _foreColor; }
            set {_foreColor = value; Invalidate(); }
        }

	    /// <summary>
	    /// Besides being drawn by DrawImage, the image also becomes BackImage, so with MirrorImage
	    /// true it is stretched across the background too. OnResize then reapplies the rounded
	    /// region.
	    /// </summary>
	    public Image ButtonImage
	    {
	        get { return mvarImage; }
	        set
	        {
	            mvarImage = value;
	            Refresh();
	            BackImage = value;
                OnResize(null);
	        }
	    }

	    public bool IsSelected
		{
			get
			{
				return isSelected;
			}
			set
			{
                isSelected = value;
                // Refresh repaints at once, so the selected colors show straight away.
                Refresh();
			}
		}

		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// Read by DrawImage, which picks the scaled or centered layout, and by DoLogging.
		/// </summary>
		[Localizable(true)]
		public String ControlText
		{
			get
			{
				return mvarText;
			}
			set
			{
				// The check on change is what ends the loop with Text: mvarText is stored before
				// Text is assigned, so when the Text setter calls back here the values match and
				// nothing more happens. Setting either property keeps mvarText, base.Text and
				// ButtonText the same.
				if (mvarText != value)
				{
					try {
						mvarText = value;
						Text = value;
						Refresh();
                        OnResize(null);
					}
					catch (Exception ex) {
						Logger.Log(ex, "", this);
					}
				}
			}
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			// Updates the base text, ControlText and ButtonText together, and sets CenterText.
			set
			{
				base.Text = value;
				ControlText = value;
				CenterText = true;
				ButtonText = value;
			}
		}


		/// <summary>
		/// Declared without override, so it runs only when called through a FlexButton reference.
		/// When the parent's Tag reads "true" in any case, for example a boolean true, the parent's
		/// visibility follows the button's. Exceptions are swallowed.
		/// </summary>
		public bool Visible
		{
            get { return base.Visible; }
            set
            {
                try
                {
                    if (!IsDisposed) base.Visible = value;
                    if (Parent != null && Parent.Tag != null && Parent.Tag.ToString().ToLower() == "true")
                        if (!Parent.IsDisposed) Parent.Visible = value;
                }
                catch (Exception) { }
            }
		}

		#endregion
    }
}
