/*
 * Runs a password-restore dialog. The user enters an e-mail address, or it is filled in from
 * AppData.Email. Apply checks that the address is non-empty and matches EMAIL_REGEX, then passes
 * the trimmed text to GateClient.RestorePassword and shows a message for each result. On success
 * it clears the locally cached password, saves LocalDB and closes the form. Cancel and the frame's
 * close button both just close the form.
 */
using System;
using System.Windows.Forms;
using Fence.Properties;
using Fence.Engine.Modules;
using Fence.Engine;
using System.Text.RegularExpressions;

namespace Fence.Pages
{
    public partial class RestorePassword : Fence.Controls.FenceForm
    {
        #region Const
        protected const string EMAIL_REGEX = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{1,4}|[0-9]{1,3})(\]?)$";
        #endregion

        #region Инициализация
        public RestorePassword()
        {
            InitializeComponent();

            // When an address is already known, the field is filled with it and locked, so the
            // request can only be sent for that address.
            if (!string.IsNullOrEmpty(AppData.Email))
            {
                tUserEmail.Text = AppData.Email;
                tUserEmail.Enabled = false;
            }
        }
        #endregion Инициализация

        #region ButtonCloseClick
        /// <summary>
        /// Нажата кнопка Закрыть.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            bCancel_Click(this, EventArgs.Empty);       // эмулируем кнопку "Закрыть"
        }
        #endregion ButtonCloseClick

        #region Обработчики событий на контролах формы

        #region bCancel_Click
        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion bCancel_Click

        private void bApply_Click(object sender, EventArgs e)
        {
            // Проверяем данные
            bool wrongEmail = false;
            // Clears the error state left by the previous click, so a corrected address no longer
            // shows the old error.
            ep.Clear();
            ep.SetIconPadding(tUserEmail, 3);
            lWrongEmail.Text = string.Empty;
            if (string.IsNullOrEmpty(tUserEmail.Text.Trim()))
            {
                lWrongEmail.Text = Resources.S100104 /* "Пожалуйста введите активный адрес электронной почты" */;
                ep.SetError(tUserEmail, Resources.S100104 /* "Пожалуйста введите активный адрес электронной почты" */);
                wrongEmail = true;
            }
            else
            {
                Regex rEmail = new Regex(EMAIL_REGEX);
                if (!rEmail.IsMatch(tUserEmail.Text.Trim()))
                {
                    lWrongEmail.Text = Resources.S100105 /* "Неправильный формат электронной почты" */;
                    ep.SetError(tUserEmail, Resources.S100105 /* "Неправильный формат электронной почты" */);
                    wrongEmail = true;
                }
            }
            // Stops here with the error label and icon shown, and no request is sent.
            if (wrongEmail) { return; }

            this.Cursor = Cursors.WaitCursor;
            // The handler waits for this call to return before it can show any result.
            RestorePasswordResult result = GateClient.RestorePassword(tUserEmail.Text.Trim());
            this.Cursor = Cursors.Default;

            switch (result)
            {
                case RestorePasswordResult.Done:
                    {
                        // The format string gets the trimmed address, the same value that was sent
                        // in the request.
                        MessageForm.Show(string.Format(Resources.S100402, tUserEmail.Text.Trim()), Resources.S200001, MessageFormIcon.Information);
                        try
                        {
                            // The cached password is cleared and saved only after a Done result.
                            Fence.Engine.Modules.LocalDB.PasswordCache = null;
                            Fence.Engine.Modules.LocalDB.Save();
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            // The form stays open if saving fails, because the break skips Close;
                            // the success message has already been shown.
                            break;
                        }
                        this.Close();
                    }
                    break;

                // Падение сервера
                case RestorePasswordResult.NetworkError:
                    {
                        MessageForm.Show(Resources.S700106 /* "Активация программы не была завершена. Не найден хост-сервер лицензий" */,
                                      Resources.S200000,
                                      MessageFormIcon.Error,
                                      MessageFormButtons.OK, Resources.S100311
                                      );
                    }
                    break;

                // Ошибка процедуры
                case RestorePasswordResult.Error:
                    {
                        MessageForm.Show(Resources.S100403, Resources.S200000, MessageFormIcon.Error);
                    }
                    break;

                // Введен неправильный почтовый ящик
                case RestorePasswordResult.WrongMail:
                    {
                        MessageForm.Show(Resources.S100406, Resources.S200000, MessageFormIcon.Error);
                    }
                    break;
            }
        }
        #endregion Обработчики событий на контролах формы

    }
}
