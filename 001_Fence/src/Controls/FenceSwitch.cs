/*
 * Turns two Krypton check buttons, joined in one check set so only one at a time can be checked,
 * into a switch whose state maps check-set index 0 to On, 1 to Off and -1 to Unset. Outside code
 * sets the state through SetState, which raises the _isUpdate flag so the check-set change handler
 * repaints the buttons without raising CheckedChanged. User clicks go through the same handler
 * with the flag clear and do raise it. Width, caption and caption-set properties write both a
 * backing field and the child controls, so the getters and the display stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Fence.Engine.Entities;
using Fence.Properties;

namespace Fence.Controls
{
    /// <summary>
    /// Элемент пользовательского интерфейса включения/выключения
    /// службы фильтрации.
    /// </summary>
    public partial class FenceSwitch : UserControl
    {
        #region delegate CheckedChanged

        /// <summary>
        /// Делегат события, возникающего при смене клавиши On/Off.
        /// </summary>
        public event CheckedChangedEventHandler CheckedChanged;

        #endregion

        #region Class Members

        /// <summary>
        /// Ширина одной из клавиш переключателя по умолчанию.
        /// </summary>
        protected const int DEFAULT_BUTTONS_WIDTH = 65;

        /// <summary>
        /// Если истинно, то в данный момент компонент обновляется
        /// по внешнему коду. В противном случае кнопка нажата
        /// пользователем.
        /// </summary>
        protected bool _isUpdate;

        /// <summary>
        /// Ширина одной клавиши.
        /// </summary>
        protected int _buttonsWidth;

        /// <summary>
        /// Текст клавиши с надписью On.
        /// </summary>
        protected string _buttonOnText;

        /// <summary>
        /// Текст клавиши с надписью Off.
        /// </summary>
        protected string _buttonOffText;

        /// <summary>
        /// Набор надписей для кнопок.
        /// </summary>
        protected FenceSwitchButtonNames _buttonsNames =
            FenceSwitchButtonNames.Other;

        #endregion

        #region Properties

        /// <summary>
        /// Набор надписей для кнопок.
        /// </summary>
        public FenceSwitchButtonNames ButtonsNames
        {
            get { return _buttonsNames; }
            set
            {
                // Only a real change reapplies the captions; because the field starts as Other,
                // assigning Other first does nothing.
                if (value != _buttonsNames)
                {
                    _buttonsNames = value;

                    FS_ButtonsNamesChaged();
                }
            }
        }

        #endregion Properties

        #region Properties

        /// <summary>
        /// Ширина одной из клавиш.
        /// </summary>
        public virtual int ButtonsWidth
        {
            get { return _buttonsWidth; }
            set
            {
                _buttonsWidth = value;

                // Lays the buttons side by side, with the edge on cbOff's left border and the
                // control exactly two buttons wide; for 65, cbOn spans 0 to 65, be and cbOff start
                // at 65, and Width becomes 130.
                cbOn.Width = cbOff.Width = value;

                cbOn.Left = 0;
                be.Left = value;
                cbOff.Left = value;

                Width = value * 2;
                
            }
        }

        /// <summary>
        /// Текст для клавиши On.
        /// </summary>
        public virtual string ButtonOnText
        {
            get
            {
                return _buttonOnText;
            }
            set
            {
                // The field and the button text are written together so the getter returns what is
                // shown; FS_ButtonsNamesChaged can later overwrite both.
                _buttonOnText = value;
                cbOn.Text = value;
            }
        }

        /// <summary>
        /// Текст для клавиши Off.
        /// </summary>
        public virtual string ButtonOffText
        {
            get
            {
                return _buttonOffText;
            }
            set
            {
                _buttonOffText = value;
                cbOff.Text = value;
            }
        }

        /// <summary>
        /// Состояние переключателя.
        /// </summary>
        public virtual SwitchState State
        {
            get
            {
                // The index order follows the order the designer added the buttons to the check
                // set: cbOn first, then cbOff; -1 means no button is checked.
                if (cs.CheckedIndex == 0)
                    return SwitchState.On;
                if (cs.CheckedIndex == 1)
                    return SwitchState.Off;
                return SwitchState.Unset;
            }
            set
            {
                // Визуальные эффекты
                if (value == SwitchState.Unset)
                {
                    // Unset paints both idle buttons light blue with white text; RefreshColors
                    // does not undo this, because it resets the idle palette only while a button
                    // is checked.
                    cbOn.StateNormal.Back.Color1 =
                    cbOff.StateNormal.Back.Color1 = Color.FromArgb(178, 191, 233);
                    cbOn.StateNormal.Back.Color2 =
                    cbOff.StateNormal.Back.Color2 = Color.FromArgb(178, 191, 233);
                    cbOn.StateNormal.Content.ShortText.Color1 =
                    cbOff.StateNormal.Content.ShortText.Color1 = Color.White;
                    cbOn.StateNormal.Content.ShortText.Color2 =
                    cbOff.StateNormal.Content.ShortText.Color2 = Color.White;
                }
                else
                {
                    // Any On or Off state restores the designer's idle gray palette and dark gray
                    // captions.
                    cbOn.StateNormal.Back.Color1 =
                    cbOff.StateNormal.Back.Color1 = Color.WhiteSmoke;
                    cbOn.StateNormal.Back.Color2 =
                    cbOff.StateNormal.Back.Color2 = Color.Gainsboro;
                    cbOn.StateNormal.Content.ShortText.Color1 =
                    cbOff.StateNormal.Content.ShortText.Color1 = Color.DarkGray;
                    cbOn.StateNormal.Content.ShortText.Color2 =
                    cbOff.StateNormal.Content.ShortText.Color2 = Color.DarkGray;
                }
                // Clearing first leaves nothing checked for Unset; On and Off then select index 0
                // or 1.
                cs.CheckedIndex = -1;
                if (value == SwitchState.On)
                    cs.CheckedIndex = 0;
                if (value == SwitchState.Off)
                    cs.CheckedIndex = 1;
                // Focus moves only to a checked button, so with Unset no button takes focus.
                if (cs.CheckedIndex != -1)
                    cs.CheckButtons[cs.CheckedIndex].Focus();
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Seeds the backing fields from the values the designer resources loaded, so these lines
        /// must run after InitializeComponent; the edge is stretched to the button height.
        /// </summary>
        public FenceSwitch()
        {
            InitializeComponent();

            _buttonsWidth = cbOn.Width;
            _buttonOnText = cbOn.Text;
            _buttonOffText = cbOff.Text;
            be.Height = cbOn.Height;
        }
        #endregion Constructor


        #region Methods

        #region SetState

        /// <summary>
        /// Объект операций с элементом управления через внешний код.
        /// </summary>
        /// <param name="state"> Состояние переключателя.</param>
        public void SetState(SwitchState state)
        {
            // Raising the flag around the State assignment lets cs_CheckedButtonChanged repaint
            // without raising CheckedChanged; assigning State directly keeps the flag clear.
            _isUpdate = true;
            State = state;
            _isUpdate = false;
        }

        #endregion SetState

        /// <summary>
        /// Resets the idle palette whenever a button is checked, and copies the checked button's
        /// checked-state text color and font into its focus override, so focus does not draw the
        /// gray idle caption over the checked background. An unchecked button's focus override
        /// takes its idle text instead. With nothing checked, both overrides copy the idle text,
        /// and the idle colors are left as State painted them.
        /// </summary>
        protected void RefreshColors()
        {
            if (cbOn.Checked == true)
            {
                cbOn.StateNormal.Back.Color1 =
                cbOff.StateNormal.Back.Color1 = Color.WhiteSmoke;
                cbOn.StateNormal.Back.Color2 =
                cbOff.StateNormal.Back.Color2 = Color.Gainsboro;
                cbOn.StateNormal.Content.ShortText.Color1 =
                cbOff.StateNormal.Content.ShortText.Color1 = Color.DarkGray;
                cbOn.StateNormal.Content.ShortText.Color2 =
                cbOff.StateNormal.Content.ShortText.Color2 = Color.DarkGray;

                cbOn.OverrideFocus.Content.ShortText.Color1 =
                    cbOn.StateCheckedNormal.Content.ShortText.Color1;
                cbOn.OverrideFocus.Content.ShortText.Font =
                    cbOn.StateCheckedNormal.Content.ShortText.Font;
                cbOff.OverrideFocus.Content.ShortText.Color1 =
                    cbOff.StateNormal.Content.ShortText.Color1;
                cbOff.OverrideFocus.Content.ShortText.Font =
                    cbOff.StateNormal.Content.ShortText.Font;
            }
            else
            {
                cbOn.OverrideFocus.Content.ShortText.Color1 =
                    cbOn.StateNormal.Content.ShortText.Color1;
                cbOn.OverrideFocus.Content.ShortText.Font =
                    cbOn.StateNormal.Content.ShortText.Font;
            }

            if (cbOff.Checked == true)
            {
                cbOn.StateNormal.Back.Color1 =
                cbOff.StateNormal.Back.Color1 = Color.WhiteSmoke;
                cbOn.StateNormal.Back.Color2 =
                cbOff.StateNormal.Back.Color2 = Color.Gainsboro;
                cbOn.StateNormal.Content.ShortText.Color1 =
                cbOff.StateNormal.Content.ShortText.Color1 = Color.DarkGray;
                cbOn.StateNormal.Content.ShortText.Color2 =
                cbOff.StateNormal.Content.ShortText.Color2 = Color.DarkGray;

                cbOff.OverrideFocus.Content.ShortText.Color1 =
                    cbOff.StateCheckedNormal.Content.ShortText.Color1;
                cbOff.OverrideFocus.Content.ShortText.Font =
                    cbOff.StateCheckedNormal.Content.ShortText.Font;
                cbOn.OverrideFocus.Content.ShortText.Color1 =
                    cbOn.StateNormal.Content.ShortText.Color1;
                cbOn.OverrideFocus.Content.ShortText.Font =
                    cbOn.StateNormal.Content.ShortText.Font;
            }
            else
            {
                cbOff.OverrideFocus.Content.ShortText.Color1 =
                    cbOff.StateNormal.Content.ShortText.Color1;
                cbOff.OverrideFocus.Content.ShortText.Font =
                    cbOff.StateNormal.Content.ShortText.Font;
            }
        }

        /// <summary>
        /// Repaints on every checked-button change, then notifies subscribers only for changes not
        /// made through SetState, and only when someone is subscribed.
        /// </summary>
        protected void cs_CheckedButtonChanged(object sender, EventArgs e)
        {
            RefreshColors();
            if ((_isUpdate == false) && (CheckedChanged != null))
                CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps the caption set to resource strings, writing the backing fields and the button
        /// texts together; values with no case, such as Other, leave the current captions
        /// unchanged.
        /// </summary>
        protected void FS_ButtonsNamesChaged()
        {
            switch (_buttonsNames)
            {
                case FenceSwitchButtonNames.OnOff:
                    _buttonOffText = cbOff.Text = Resources.S901701;
                    _buttonOnText = cbOn.Text = Resources.S901700;
                    break;
                case FenceSwitchButtonNames.AllowDanie:
                    _buttonOffText = cbOff.Text = Resources.S901702;
                    _buttonOnText = cbOn.Text = Resources.S901703;
                    break;
            }
        }

        #endregion Methods
    }
}
