/*
 * Builds and shows a modal message box. The constructor stores the message, caption, icon, button
 * set, update-link flag and optional details text, then FillForm sizes the form around the wrapped
 * label and lays out the controls. FillForm also adds an optional button that shows or hides the
 * details box, and centres the dialog buttons in the button panel. Each static Show overload
 * creates the form, shows it modally, disposes it and returns the DialogResult of the button
 * pressed, and ShowUpdate builds a Yes/No question with the update link shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Properties;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.Entities;
using System.Diagnostics;


namespace Fence.Pages
{
    public partial class MessageForm : FenceForm
    {
        /// <summary>
        /// Used as the gap between buttons and as padding. GetButtonsRequiredWidth adds four of
        /// them around the button row.
        /// </summary>
        protected const int BUTTONS_MARGIN = 12;


        protected bool _isIconVisible = false;
        protected bool _isUpdateLinkVisible = false;

        protected string _message;
        protected string _caption;
	protected string _moreInfo;

        protected MessageFormIcon _icon = MessageFormIcon.None;
        protected MessageFormButtons _buttons = MessageFormButtons.OK;



        /// <summary>
        /// InitializeComponent must run before FillForm, because FillForm reads control sizes and
        /// positions. An Icon of None drops the icon column.
        /// </summary>
        public MessageForm(string Message, string Caption, MessageFormIcon Icon, MessageFormButtons Buttons, bool showUpdateLink, string moreInfo)
        {
            InitializeComponent();

            _message = Message;
            _caption = Caption;

            _icon = Icon;
            _buttons = Buttons;

            _moreInfo = moreInfo;

            _isIconVisible = (Icon != MessageFormIcon.None);
            _isUpdateLinkVisible = showUpdateLink;

            FillForm();
        }


        /// <summary>
        /// Runs once from the constructor. It adds new buttons to pButtons each time, so a second
        /// call would leave duplicates.
        /// </summary>
        protected void FillForm()
        {
            this.Text = _caption;
            this.lText.Text = _message;
            // Forces the wrap label to lay out now, so its Width and Height match the wrapped text
            // before they are read below.
            this.lText.PerformLayout();

            // получаем кнопки и их ширину
            List<FenceButton> buttons = GetButtonsSet();
            int buttonsWidth = GetButtonsRequiredWidth(buttons);

            // задаем размер формы
            int rx = MinimumSize.Width + lText.Width - lText.MinimumSize.Width;
            // The form widens by as much as the label grew past its 155px minimum, up to its 400px
            // maximum. For example, a label at 300px adds 145 to MinimumSize.Width, and the result
            // is then raised to the button row width if that is larger.
            rx = Math.Max(rx, buttonsWidth);
            this.Width = rx;


            // Grows by how much the wrapped label is taller than its 14px minimum.
            this.Height = MinimumSize.Height + lText.Height - lText.MinimumSize.Height;


            // если иконка не показывается, то отодвигаем влево текст
            if (!_isIconVisible)
            {
                // Closes the empty icon column by shrinking the form by the gap between the icon's
                // and the label's left edges.
                this.Width -= (lText.Left - pbIcon.Left);
                lText.Left = pbIcon.Left; // выровнять слева, т.е. так, как будто иконка тоже есть
            }

            // ссылка на обновление окна
            if (_isUpdateLinkVisible)
            {
                this.ll_more.Visible = true;
                // Places the link directly under the label and makes the form taller by the link's
                // height.
                this.ll_more.Top = lText.Top + lText.Height;
                this.Height += this.ll_more.Height;
            }



            // выбираем иконку для диалога
            switch (_icon)
            {
                case MessageFormIcon.Information:
                    pbIcon.Image = Resources.I_INFORMATION;
                    break;

                case MessageFormIcon.Question:
                    pbIcon.Image = Resources.I_QUESTION;
                    break;

                case MessageFormIcon.Warning:
                    pbIcon.Image = Resources.I_WARNING;
                    break;

                case MessageFormIcon.Error:
                    pbIcon.Image = Resources.I_STOP;
                    break;

                // Covers None and any other value by hiding the picture box.
                default:
                    pbIcon.Visible = false;
                    break;
            }



	    // кнопка Подробнее

	    if (!string.IsNullOrEmpty(_moreInfo))
	    {
	        FenceButton bMoreInfo = new FenceButton(Resources.S700104);

                // If the details button doesn't fit beside the dialog buttons with two margins,
                // the form widens by that amount.
                if ((buttonsWidth + bMoreInfo.Width + 2 * BUTTONS_MARGIN) > pButtons.Width)
                    Width += bMoreInfo.Width + 2 * BUTTONS_MARGIN;

                // поместить кнопку в правый угол
                bMoreInfo.Left = pButtons.Width - bMoreInfo.Width - BUTTONS_MARGIN;
                // The button sits at the panel's right edge, one margin in.
                pButtons.Controls.Add(bMoreInfo);
                bMoreInfo.Click += new EventHandler(bMoreInfo_Click);

                // The details box is filled here, and bMoreInfo_Click shows or hides it.
                tbMoreInfo.Text = _moreInfo;
	    }



            // организация размещения кнопок
            int cur = (pButtons.Width - buttonsWidth) / 2 + BUTTONS_MARGIN * 2; // в первой итерации отступ слева
            // The first button starts at the centring offset plus two margins, and each next one
            // moves on by its width plus a margin plus 2. For example, with a 300px panel and one
            // 75px OK button (required width 123), cur = 177/2 + 24 = 112.
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Top = 0; // в первой итерации отступ сверху
                buttons[i].Left = cur;
                
                pButtons.Controls.Add(buttons[i]);

                cur += buttons[i].Width + BUTTONS_MARGIN + 2; // + отступ для следующей итераций справа
            }
        }

        /// <summary>
        /// Swaps the button text between two resource strings. The height changes by the box height
        /// plus three times the gap between the box and the button panel, by the same amount both
        /// ways, so toggling twice returns the form to its size.
        /// </summary>
        void bMoreInfo_Click(object sender, EventArgs e)
        {
            if (tbMoreInfo.Visible)
            {
                ((FenceButton)sender).Text = Resources.S700104;
                Height -= (tbMoreInfo.Height + (pButtons.Top - tbMoreInfo.Bottom) * 3);
                tbMoreInfo.Visible = false;
            }
            else
            {
                ((FenceButton)sender).Text = Resources.S700105;
                Height += (tbMoreInfo.Height + (pButtons.Top - tbMoreInfo.Bottom) * 3);
                tbMoreInfo.Visible = true;
            }
        }


        /// <summary>
        /// OK gives one button. YesNo gives Yes then No. Any other value gives an empty list, which
        /// leaves no buttons and a width of four margins.
        /// </summary>
        protected List<FenceButton> GetButtonsSet()
        {
            List<FenceButton> btns = new List<FenceButton>();
            switch (_buttons)
            {
                case MessageFormButtons.OK:
                    btns.Add(new FenceButton("OK", DialogResult.OK));
                    break;

                case MessageFormButtons.YesNo:
                    btns.Add(new FenceButton(Resources.S901201, DialogResult.Yes));
                    btns.Add(new FenceButton(Resources.S901200, DialogResult.No));
                    break;
            }

            return btns;
        }

        /// <summary>
        /// For example, two 75px buttons give 75 + (75 + 12) + 48 = 210.
        /// </summary>
        protected int GetButtonsRequiredWidth(List<FenceButton> buttons)
        {
            int width = 0;
            for (int i = 0; i < buttons.Count; i++)
            {
                if (i == 0)
                {
                    width += buttons[i].Width; // первая кнопка
                }
                else // остальные кнопки вычисляются с дополнительным отступом между собой
                {
                    width += buttons[i].Width + BUTTONS_MARGIN;
                }

            }

            width += BUTTONS_MARGIN*4;

            return width;
        }


        /// <summary>
        /// The shorter overloads default to the Information icon and an OK button.
        /// </summary>
        public static DialogResult Show(string Message)
        {
            return MessageForm.Show(Message, string.Empty, MessageFormIcon.Information, MessageFormButtons.OK);
        }

        public static DialogResult Show(string Message, string Caption)
        {
            return Show(Message, Caption, MessageFormIcon.Information, MessageFormButtons.OK);
        }

        public static DialogResult Show(string Message, string Caption, MessageFormIcon Icon)
        {
            return Show(Message, Caption, Icon, MessageFormButtons.OK);
        }

        public static DialogResult Show(string Message, string Caption, MessageFormIcon Icon, MessageFormButtons Buttons)
        {
            // The using block disposes the form once ShowDialog returns.
            using (MessageForm msg = new MessageForm(Message, Caption, Icon, Buttons, false, null))
            {
                return msg.ShowDialog();
            }
        }
        public static DialogResult Show(string Message, string Caption, MessageFormIcon Icon, MessageFormButtons Buttons, string MoreInfo)
        {
            using (MessageForm msg = new MessageForm(Message, Caption, Icon, Buttons, false, MoreInfo))
            {
                return msg.ShowDialog();
            }
        }

        public static DialogResult ShowUpdate(UpdateInfo update)
        {
            // Puts the version into a resource format string, adds two line breaks, and passes
            // true so FillForm already makes room for the link.
            using (MessageForm msg = new MessageForm(string.Format(Resources.S200501, update.Version) + "\r\n\r\n", Resources.S200500, MessageFormIcon.Question, MessageFormButtons.YesNo, true, null))
            {
                msg.ll_more.Visible = true;
                return msg.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a fixed address through the shell. Any exception is caught and ignored, so the
        /// dialog stays open either way.
        /// </summary>
        private void ll_more_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://updates.example/version/");
            }
            catch { }
        }
    }
}
