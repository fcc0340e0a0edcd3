/*
 * Shows a row of up to ten numbered page buttons and raises PageChanged when one of them is
 * clicked. The three properties and the click handler store the current page, the page size and
 * the item count in protected fields, then call UpdatePager. UpdatePager works out from those
 * fields which buttons appear and disables the button for the current page. It hides the whole
 * control when every item fits on one page. Setting PageNumber in code redraws the buttons but
 * raises no event; only a click does.
 */
using System;
using System.Windows.Forms;

using Fence.Properties;

namespace Fence.Controls
{
    public class Pager : UserControl
    {
        #region Variables

        protected const int DEFAULT_PAGE_NUMBER = 1;
        protected const int DEFAULT_PAGE_ITEMS = 5;
        protected const int DEFAULT_ITEMS_COUNT = 1;

        protected int m_nPageNumber;
        protected int m_nPageItems;
        protected int m_nItemsCount;

        #endregion

        /// <summary>
        /// Occurs when button clicked
        /// </summary>
        public event EventHandler<PageChangedEventArgs> PageChanged;

        #region Properties

        public virtual int PageNumber
        {
            get
            {
                return m_nPageNumber;
            }
            set
            {
                // Values outside 1 to 10 fall back to page 1 instead of throwing. The range
                // matches the ten buttons, so no page past the tenth can be selected.
                if (value < 1 || value > 10)
                {
                    m_nPageNumber = DEFAULT_PAGE_NUMBER;
                }
                else
                {
                    m_nPageNumber = value;
                }

                UpdatePager();
            }
        }

        public virtual int PageItems
        {
            get
            {
                return m_nPageItems;
            }
            set
            {
                // Zero or negative sizes fall back to 5, so PageItems is always at least 1.
                if (value <= 0)
                {
                    m_nPageItems = DEFAULT_PAGE_ITEMS;
                }
                else
                {
                    m_nPageItems = value;
                }

                UpdatePager();
            }
        }

        public virtual int ItemsCount
        {
            get
            {
                return m_nItemsCount;
            }
            set
            {
                // Zero or negative counts become 1, so ItemsCount is never below 1.
                if (value <= 0)
                {
                    m_nItemsCount = DEFAULT_ITEMS_COUNT;
                }
                else
                {
                    m_nItemsCount = value;
                }

                UpdatePager();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Pager Constructor
        /// </summary>
        public Pager()
        {
            // This must run first, because UpdatePager below reads the buttons it creates.
            InitializeComponent();

            // Assigning the fields directly skips the setters, so UpdatePager runs only once. With
            // these defaults 1 item is not more than 5 per page, so the control starts hidden.
            m_nPageNumber = DEFAULT_PAGE_NUMBER;
            m_nPageItems = DEFAULT_PAGE_ITEMS;
            m_nItemsCount = DEFAULT_ITEMS_COUNT;

            UpdatePager();
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Occur when button is clicked and updated the page number
        /// </summary>
        /// <param name="sender">Button triggered</param>
        /// <param name="e">Event params</param>
        private void OnPageChanged(Object sender, EventArgs e)
        {
            // The page comes from the clicked button's Tag string, "1" to "10", not from its text.
            // It is stored without the PageNumber range check. The cast means this handler only
            // works for KryptonButton senders.
            m_nPageNumber = Convert.ToInt32(((ComponentFactory.Krypton.Toolkit.KryptonButton)sender).Tag);

            // Notify subscriber
            if (PageChanged != null)
            {
                // Subscribers are notified before the buttons are redrawn, so during the event the
                // old page's button is still the disabled one.
                PageChanged(this, new PageChangedEventArgs(m_nPageNumber));
            }

            UpdatePager();
        }

        #endregion

        #region Methods

        protected void UpdatePager()
        {
            // For example, with 12 items and 5 per page, 12 > 5 shows the pager. Then b1 (12 > 0),
            // b2 (12 > 5) and b3 (12 > 10) are visible, while b4 (12 > 15) and later buttons are
            // hidden.
            if (m_nItemsCount > m_nPageItems)
            {
                // ItemsCount is kept at 1 or more, so b1 is always visible here.
                b1.Visible = (m_nItemsCount > 0);
                b1.Enabled = !(m_nPageNumber == 1);

                // Button k appears once page k would hold at least one item, that is, once the
                // count exceeds PageItems times (k - 1).
                b2.Visible = (m_nItemsCount > m_nPageItems);
                b2.Enabled = !(m_nPageNumber == 2);

                b3.Visible = (m_nItemsCount > (m_nPageItems * 2));
                b3.Enabled = !(m_nPageNumber == 3);

                b4.Visible = (m_nItemsCount > (m_nPageItems * 3));
                b4.Enabled = !(m_nPageNumber == 4);

                b5.Visible = (m_nItemsCount > (m_nPageItems * 4));
                b5.Enabled = !(m_nPageNumber == 5);

                b6.Visible = (m_nItemsCount > (m_nPageItems * 5));
                b6.Enabled = !(m_nPageNumber == 6);

                b7.Visible = (m_nItemsCount > (m_nPageItems * 6));
                b7.Enabled = !(m_nPageNumber == 7);

                b8.Visible = (m_nItemsCount > (m_nPageItems * 7));
                b8.Enabled = !(m_nPageNumber == 8);

                b9.Visible = (m_nItemsCount > (m_nPageItems * 8));
                b9.Enabled = !(m_nPageNumber == 9);

                b10.Visible = (m_nItemsCount > (m_nPageItems * 9));
                b10.Enabled = !(m_nPageNumber == 10);

                this.Visible = true;
            }
            else
            {
                // When every item fits on one page, no pager is shown at all.
                this.Visible = false;
            }
        }

        #endregion

        #region Disposal

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the components the designer placed in this container before the base
                // class disposes the control.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        /// <summary>
        /// b1 to b10 each carry their page number as Tag and send Click to OnPageChanged.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton b1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b10;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pager));
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.b1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b8 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b9 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b10 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // l0
            // 
            resources.ApplyResources(this.l0, "l0");
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.Values.ExtraText = resources.GetString("l0.Values.ExtraText");
            this.l0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l0.Values.ImageTransparentColor")));
            this.l0.Values.Text = resources.GetString("l0.Values.Text");
            // 
            // b1
            // 
            resources.ApplyResources(this.b1, "b1");
            this.b1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b1.Name = "b1";
            this.b1.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b1.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b1.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b1.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b1.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b1.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b1.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b1.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N1A;
            this.b1.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b1.Tag = "1";
            this.b1.Values.ExtraText = resources.GetString("b1.Values.ExtraText");
            this.b1.Values.ImageStates.ImageCheckedNormal = null;
            this.b1.Values.ImageStates.ImageCheckedPressed = null;
            this.b1.Values.ImageStates.ImageCheckedTracking = null;
            this.b1.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b1.Values.ImageStates.ImageDisabled")));
            this.b1.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N1;
            this.b1.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N1A;
            this.b1.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N1A;
            this.b1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b1.Values.ImageTransparentColor")));
            this.b1.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b1.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b2
            // 
            resources.ApplyResources(this.b2, "b2");
            this.b2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b2.Name = "b2";
            this.b2.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b2.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b2.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b2.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b2.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b2.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b2.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b2.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b2.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N2A;
            this.b2.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b2.Tag = "2";
            this.b2.Values.ExtraText = resources.GetString("b2.Values.ExtraText");
            this.b2.Values.ImageStates.ImageCheckedNormal = null;
            this.b2.Values.ImageStates.ImageCheckedPressed = null;
            this.b2.Values.ImageStates.ImageCheckedTracking = null;
            this.b2.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b2.Values.ImageStates.ImageDisabled")));
            this.b2.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N2;
            this.b2.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N2A;
            this.b2.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N2A;
            this.b2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b2.Values.ImageTransparentColor")));
            this.b2.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b2.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b3
            // 
            resources.ApplyResources(this.b3, "b3");
            this.b3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b3.Name = "b3";
            this.b3.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b3.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b3.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b3.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b3.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b3.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b3.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b3.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b3.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N3A;
            this.b3.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b3.Tag = "3";
            this.b3.Values.ExtraText = resources.GetString("b3.Values.ExtraText");
            this.b3.Values.ImageStates.ImageCheckedNormal = null;
            this.b3.Values.ImageStates.ImageCheckedPressed = null;
            this.b3.Values.ImageStates.ImageCheckedTracking = null;
            this.b3.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b3.Values.ImageStates.ImageDisabled")));
            this.b3.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N3;
            this.b3.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N3A;
            this.b3.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N3A;
            this.b3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b3.Values.ImageTransparentColor")));
            this.b3.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b3.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b4
            // 
            resources.ApplyResources(this.b4, "b4");
            this.b4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b4.Name = "b4";
            this.b4.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b4.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b4.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b4.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b4.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b4.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b4.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b4.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b4.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N4A;
            this.b4.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b4.Tag = "4";
            this.b4.Values.ExtraText = resources.GetString("b4.Values.ExtraText");
            this.b4.Values.ImageStates.ImageCheckedNormal = null;
            this.b4.Values.ImageStates.ImageCheckedPressed = null;
            this.b4.Values.ImageStates.ImageCheckedTracking = null;
            this.b4.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b4.Values.ImageStates.ImageDisabled")));
            this.b4.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N4;
            this.b4.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N4A;
            this.b4.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N4A;
            this.b4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b4.Values.ImageTransparentColor")));
            this.b4.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b4.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b5
            // 
            resources.ApplyResources(this.b5, "b5");
            this.b5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b5.Name = "b5";
            this.b5.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b5.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b5.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b5.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b5.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b5.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b5.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b5.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b5.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N5A;
            this.b5.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b5.Tag = "5";
            this.b5.Values.ExtraText = resources.GetString("b5.Values.ExtraText");
            this.b5.Values.ImageStates.ImageCheckedNormal = null;
            this.b5.Values.ImageStates.ImageCheckedPressed = null;
            this.b5.Values.ImageStates.ImageCheckedTracking = null;
            this.b5.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b5.Values.ImageStates.ImageDisabled")));
            this.b5.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N5;
            this.b5.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N5A;
            this.b5.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N5A;
            this.b5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b5.Values.ImageTransparentColor")));
            this.b5.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b5.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b6
            // 
            resources.ApplyResources(this.b6, "b6");
            this.b6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b6.Name = "b6";
            this.b6.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b6.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b6.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b6.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b6.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b6.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b6.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b6.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b6.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b6.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b6.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N6A;
            this.b6.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b6.Tag = "6";
            this.b6.Values.ExtraText = resources.GetString("b6.Values.ExtraText");
            this.b6.Values.ImageStates.ImageCheckedNormal = null;
            this.b6.Values.ImageStates.ImageCheckedPressed = null;
            this.b6.Values.ImageStates.ImageCheckedTracking = null;
            this.b6.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b6.Values.ImageStates.ImageDisabled")));
            this.b6.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N6;
            this.b6.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N6A;
            this.b6.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N6A;
            this.b6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b6.Values.ImageTransparentColor")));
            this.b6.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b6.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b7
            // 
            resources.ApplyResources(this.b7, "b7");
            this.b7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b7.Name = "b7";
            this.b7.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b7.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b7.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b7.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b7.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b7.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b7.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b7.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b7.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b7.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b7.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N7A;
            this.b7.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b7.Tag = "7";
            this.b7.Values.ExtraText = resources.GetString("b7.Values.ExtraText");
            this.b7.Values.ImageStates.ImageCheckedNormal = null;
            this.b7.Values.ImageStates.ImageCheckedPressed = null;
            this.b7.Values.ImageStates.ImageCheckedTracking = null;
            this.b7.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b7.Values.ImageStates.ImageDisabled")));
            this.b7.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N7;
            this.b7.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N7A;
            this.b7.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N7A;
            this.b7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b7.Values.ImageTransparentColor")));
            this.b7.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b7.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b8
            // 
            resources.ApplyResources(this.b8, "b8");
            this.b8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b8.Name = "b8";
            this.b8.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b8.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b8.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b8.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b8.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b8.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b8.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b8.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b8.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b8.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b8.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N8A;
            this.b8.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b8.Tag = "8";
            this.b8.Values.ExtraText = resources.GetString("b8.Values.ExtraText");
            this.b8.Values.ImageStates.ImageCheckedNormal = null;
            this.b8.Values.ImageStates.ImageCheckedPressed = null;
            this.b8.Values.ImageStates.ImageCheckedTracking = null;
            this.b8.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b8.Values.ImageStates.ImageDisabled")));
            this.b8.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N8;
            this.b8.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N8A;
            this.b8.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N8A;
            this.b8.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b8.Values.ImageTransparentColor")));
            this.b8.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b8.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b9
            // 
            resources.ApplyResources(this.b9, "b9");
            this.b9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b9.Name = "b9";
            this.b9.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b9.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b9.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b9.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b9.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b9.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b9.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b9.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b9.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b9.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b9.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N9A;
            this.b9.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b9.Tag = "9";
            this.b9.Values.ExtraText = resources.GetString("b9.Values.ExtraText");
            this.b9.Values.ImageStates.ImageCheckedNormal = null;
            this.b9.Values.ImageStates.ImageCheckedPressed = null;
            this.b9.Values.ImageStates.ImageCheckedTracking = null;
            this.b9.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b9.Values.ImageStates.ImageDisabled")));
            this.b9.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N9;
            this.b9.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N9A;
            this.b9.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N9A;
            this.b9.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b9.Values.ImageTransparentColor")));
            this.b9.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b9.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // b10
            // 
            resources.ApplyResources(this.b10, "b10");
            this.b10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b10.Name = "b10";
            this.b10.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b10.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b10.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b10.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b10.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b10.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b10.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b10.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.b10.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b10.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.b10.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N10A;
            this.b10.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
            this.b10.Tag = "10";
            this.b10.Values.ExtraText = resources.GetString("b10.Values.ExtraText");
            this.b10.Values.ImageStates.ImageCheckedNormal = null;
            this.b10.Values.ImageStates.ImageCheckedPressed = null;
            this.b10.Values.ImageStates.ImageCheckedTracking = null;
            this.b10.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("b10.Values.ImageStates.ImageDisabled")));
            this.b10.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N10;
            this.b10.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N10A;
            this.b10.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N10A;
            this.b10.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("b10.Values.ImageTransparentColor")));
            this.b10.Values.Text = global::Fence.Properties.Resources.S100209;
            this.b10.Click += new System.EventHandler(this.OnPageChanged);
            // 
            // Pager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.b10);
            this.Controls.Add(this.b9);
            this.Controls.Add(this.b8);
            this.Controls.Add(this.b7);
            this.Controls.Add(this.b6);
            this.Controls.Add(this.b5);
            this.Controls.Add(this.b4);
            this.Controls.Add(this.b3);
            this.Controls.Add(this.b2);
            this.Controls.Add(this.b1);
            this.Controls.Add(this.l0);
            this.Name = "Pager";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
