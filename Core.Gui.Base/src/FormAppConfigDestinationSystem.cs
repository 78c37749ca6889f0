/*
 * Lets the user view and edit the core, upload and update URLs and the client ID for one
 * destination system, chosen by the string passed to the constructor. The constructor copies that
 * system's values from static ConfigurationBase properties into four text boxes. OK checks the
 * client ID text and then writes all four boxes back. Back closes without saving. A string other
 * than the three handled names fills no box, and OK then stores nothing.
 */
using System;
using System.Windows.Forms;

using Core.Base;

namespace Core.Gui.Base
{
    public partial class FormAppConfigDestinationSystem : FormBase
    {
        /// <summary>
        /// Set once in the constructor; Class_To_Gui and Gui_To_Class both switch on it, so values
        /// are read from and written to the same system.
        /// </summary>
        private readonly string _destinationSystem;
        
        public FormAppConfigDestinationSystem(string destinationSystem)
        {
            try
            {
                // Cleared in finally, so it is reset even when a setup step throws.
                IsProcessing = true;

                // Wird benötigt für das Erstellen der Windows-Gestalterunterstützung (Windows Form Designer)
                InitializeComponent();

                // Must be assigned before Class_To_Gui, which switches on this field; the title
                // also shows the system name.
                Text = _destinationSystem = destinationSystem;

                // Runs after InitializeComponent because it writes into the text boxes created
                // there.
                Class_To_Gui();

                CloseOnEscapeKey = false;
            }
            catch (Exception exception)
            {
                // The exception is only logged, so the form can still open with some boxes
                // unfilled.
                LogManagerBase.WriteToLog(exception);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void Class_To_Gui()
        {
            // The match is case-sensitive: "test" falls through every case and leaves the boxes as
            // they are.
            switch (_destinationSystem)
            {
                case "Test":
                    txtDataServiceURL.Text = ConfigurationBase.TestCoreUrl;
                    txtDataServiceUploadUrl.Text = ConfigurationBase.TestUploadUrl;
                    txtUpdateServiceUrl.Text = ConfigurationBase.TestUpdateUrl;
                    // The int is shown as decimal text, so a stored 0 appears as "0".
                    txtClientID.Text = ConfigurationBase.TestClientID.ToString();
                    break;
                case "Presentation":
                    txtDataServiceURL.Text = ConfigurationBase.PresentationCoreUrl;
                    txtDataServiceUploadUrl.Text = ConfigurationBase.PresentationUploadUrl;
                    txtUpdateServiceUrl.Text = ConfigurationBase.PresentationUpdateUrl;
                    txtClientID.Text = ConfigurationBase.PresentationClientID.ToString();
                    break;
                case "Live":
                    txtDataServiceURL.Text = ConfigurationBase.LiveCoreUrl;
                    txtDataServiceUploadUrl.Text = ConfigurationBase.LiveUploadUrl;
                    txtUpdateServiceUrl.Text = ConfigurationBase.LiveUpdateUrl;
                    txtClientID.Text = ConfigurationBase.LiveClientID.ToString();
                    break;
            } 
        }

        /// <summary>
        /// Called only from btnOK_Click, after the client ID text has passed its check.
        /// </summary>
        private void Gui_To_Class()
        {
            switch (_destinationSystem)
            {
                case "Test":
                    ConfigurationBase.TestCoreUrl = txtDataServiceURL.Text;
                    ConfigurationBase.TestUploadUrl = txtDataServiceUploadUrl.Text;
                    ConfigurationBase.TestUpdateUrl = txtUpdateServiceUrl.Text;
                    // An empty box is stored as 0. btnOK_Click lets only integer text get here.
                    ConfigurationBase.TestClientID = (!string.IsNullOrEmpty(txtClientID.Text)) ? Convert.ToInt32(txtClientID.Text) : 0;
                    break;
                case "Presentation":
                    ConfigurationBase.PresentationCoreUrl = txtDataServiceURL.Text;
                    ConfigurationBase.PresentationUploadUrl = txtDataServiceUploadUrl.Text;
                    ConfigurationBase.PresentationUpdateUrl = txtUpdateServiceUrl.Text;
                    ConfigurationBase.PresentationClientID = (!string.IsNullOrEmpty(txtClientID.Text)) ? Convert.ToInt32(txtClientID.Text) : 0;
                    break;
                case "Live":
                    ConfigurationBase.LiveCoreUrl = txtDataServiceURL.Text;
                    ConfigurationBase.LiveUploadUrl = txtDataServiceUploadUrl.Text;
                    ConfigurationBase.LiveUpdateUrl = txtUpdateServiceUrl.Text;
                    ConfigurationBase.LiveClientID = (!string.IsNullOrEmpty(txtClientID.Text)) ? Convert.ToInt32(txtClientID.Text) : 0;
                    break;
            } 
        }

        public override void ApplyResources()
        {
            // Replaces the designer caption "Ja" on btnOK with the resource text.
            btnOK.Caption = Resource.Caption.BTN_OK;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closes without calling Gui_To_Class, so any edits are dropped.
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int clientId;
            // Empty text is accepted. Text such as "12a", or "3000000000" (beyond int range),
            // fails TryParse. Focus then returns to the box, the form stays open and nothing is
            // saved.
            if (!string.IsNullOrEmpty(txtClientID.Text) && !int.TryParse(txtClientID.Text, out clientId))
            {
                txtClientID.Focus();
                return;
            }

            // The parsed clientId is discarded here; Gui_To_Class converts the text again and
            // writes all four fields together.
            Gui_To_Class();

            Close();
        }
    }
}
