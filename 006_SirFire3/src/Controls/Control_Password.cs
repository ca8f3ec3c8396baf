using System;
using System.Text;
#pragma warning disable CS0168

namespace SirFire3.Controls
{
    /// <summary>
    /// Controller per la GUI Form_Password, che permette di cambiare la password per l'utente
    /// </summary>
    public class Control_Password
    {
        /// <summary>
        /// Riferimento alla view
        /// </summary>
        private GUI.Form_Password MyView = null;

        /// <summary>
        /// Riferimento all'authenticator
        /// </summary>
        private AppEngine.Auth.Authenticator auth = null;

        /// <summary>
        /// Vero quando la password viene cambiata (dopo il login): la nuova password va impostata
        /// </summary>
        private bool ChangePassword = false;

        /// <summary>
        /// Costruttore che gestisce le eventuali eccezioni
        /// </summary>
        /// <param name="view">Riferimento</param>
        public Control_Password(GUI.Form_Password view, bool ChangePassword = false)
        {
            // A null view is rejected with an exception, so every other member can use MyView
            // without checking it.
            if(view != null)
            {
                //Salvo il riferimento
                this.MyView = view;
                this.ChangePassword = ChangePassword;

                //Imposto il titolo
                this.MyView.Text = Lang.Language.GetString("PasswordTitle");

                //Preparo l'authenticator
                this.auth = new AppEngine.Auth.Authenticator();

                //Vediamo se sono in creazione
                if (this.auth.IsNew() || ChangePassword)
                {
                    //Sono in creazione
                    this.MyView.Text_Lbl.Text = Lang.Language.GetString("Password_Create");
                    // A '\0' PasswordChar shows the text in clear while a password is being
                    // created or changed.
                    this.MyView.Password_TB.PasswordChar = '\0';

                    //Se in realtà sto cambiando...
                    if (ChangePassword)
                        this.MyView.Text = Lang.Language.GetString("Password_Change");
                }
                else
                {
                    // When a password already exists, it is asked for and the input is masked.
                    this.MyView.Text_Lbl.Text = Lang.Language.GetString("UserForm_EditPassword");
                    this.MyView.Password_TB.PasswordChar = '*';
                }

                //Registro gli eventi
                this.MyView.Cancel_Btn.Click += this.OnCancel;
                this.MyView.OK_Btn.Click += this.OnOK;
                // Enter confirms and Esc cancels, the same as the OK and Cancel buttons.
                this.MyView.Password_TB.KeyDown += this.OnKey;

                //Appena la view viene stampata vado a fissare il focus sul campo
                this.MyView.Shown += (s, e) => { this.MyView.Password_TB.Focus(); };

                //Aggiorno il tema e la lingua
                Theme.SirFireTheme.ApplyTheme(this.MyView);
                Lang.Language.ApplyLanguage(this.MyView);
            }
            else
            {
                // Thrown before any event handler is registered.
                throw new Exception.FAPException("Null View!", false);
            }
        } //Fine costruttore

        /// <summary>
        /// Richiamato quando viene premuto un tasto
        /// </summary>
        private void OnKey(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                //Se tasto invio, si conferma
                this.Authenticate();
            }
            else if(e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                //Se esc, si annulla
                this.Cancel();
            }
        }

        /// <summary>
        /// Procedura atta a svolgere la parte di authenticazione
        /// </summary>
        private void Authenticate()
        {
            //Estraggo la password
            string pwd = this.MyView.Password_TB.Text;

            //Verifico uso l'authenticator pulito, o se sto cambiando la password
            if(this.auth.IsNew() || this.ChangePassword)
            {
                // With no stored password, whatever is typed, even empty text, becomes the
                // password and the dialog is accepted.
                this.auth.ChangePassword(pwd);
                this.MyView.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                if (this.auth.Authenticate(pwd))
                {
                    this.MyView.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Lang.Language.GetString("UserForm_PwdNonValido"));
                    // A wrong password shows a message and then closes the dialog with Cancel, so
                    // there is no second attempt in the same dialog.
                    this.MyView.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Procedura atta a svolgere la parte di annullamento
        /// </summary>
        private void Cancel()
        {
            // Setting DialogResult closes a modal form.
            this.MyView.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Invocato quando viene premuto OK
        /// </summary>
        private void OnOK(Object s, EventArgs e)
        {
            this.Authenticate();
        }

        /// <summary>
        /// Invocato quando viene premuto Cancel
        /// </summary>
        private void OnCancel(Object s, EventArgs e)
        {
            this.Cancel();
        }
    }
}
