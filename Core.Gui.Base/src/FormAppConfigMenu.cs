/*
 * Acts as a menu for the configuration screens. Each button other than OK and Cancel opens a
 * sub-form through ShowForm, and Live, Test and Presentation share one destination-system form
 * that gets a different name. OK saves user settings and configuration to file, reloads both, sets
 * the data service client to null and closes. Cancel reloads only the configuration and closes.
 */
using System;
using System.Windows.Forms;

using Core.Base;
using Core.ViewModel;
using Core.Resource;
using Core.Controls;

namespace Core.Gui.Base
{
    /// <summary />
    public partial class FormAppConfigMenu : FormBase
    {

        #region >> Constructor

        /// <summary />
        public FormAppConfigMenu()
            : base()
        {
            try
            {
                // IsProcessing stays true while the controls are built, and the finally block
                // resets it even if InitializeComponent throws.
                IsProcessing = true;
                InitializeComponent();
                // Set to false as default 
                CloseOnEscapeKey = false;
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so the caller still gets a form that
                // may be only partly built.
                LogManagerBase.WriteToLog(exc);
            }
            finally
            {
                IsProcessing = false;
            }
        }


        #endregion


        #region ---------------- public Methods ------------------ 

        /// <summary />
        public override void ApplyResources()
        {

            // Only the OK caption comes from resources; the other buttons keep the text set in the
            // designer.
            btnOK.Caption = Caption.BTN_OK;

        }


        #endregion


        #region public Methods ------------------ BUTTONS


        private void BtnOKClick(object sender, EventArgs e)
        {
            try
            {
                UserSettingsBase.WriteToFile();
                ConfigurationBase.WriteToFile();

                // The settings are reloaded right after they are written, so the in-memory values
                // match what was just saved.
                UserSettingsBase.LoadFromFile();
                ConfigurationBase.LoadFromFile();
                VMBase.DataServiceClient = null;
                Close();
            }
            catch (Exception exc)
            {
                // On any failure the message is shown and Close is skipped, so the form stays
                // open.
                MessageBox.Show(exc.Message);
            }
        }


        private void btnLive_Click(object sender, EventArgs e)
        {
            // The string picks the destination system; Test and Presentation use the same form
            // class with their own names.
            ShowForm(new FormAppConfigDestinationSystem("Live"));
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            ShowForm(new FormAppConfigDestinationSystem("Test"));
        }

        private void btnPresentation_Click(object sender, EventArgs e)
        {
            ShowForm(new FormAppConfigDestinationSystem("Presentation"));
        }

        private void btnGeneral_Click(object sender, EventArgs e)
        {
            ShowForm(new FormAppConfigGeneral());

        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ShowForm(new FormAppConfigUpdate());
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            ShowForm(new FormAppConfigDefault());
        }

        private void btnData_Click(object sender, EventArgs e)
        {
            ShowForm(new FormAppConfigData());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing and reloads only the configuration, not the user settings.
            ConfigurationBase.LoadFromFile();
            Close();
        }


        #endregion





    }
}
