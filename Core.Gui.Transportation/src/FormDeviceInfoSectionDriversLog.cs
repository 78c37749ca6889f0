/*
 * Shows the view model's Transport.DeviceInfoSectionList in a grid with no headers and a fixed
 * seven-column layout, with a status bar and a back button that closes the form. The constructor
 * builds the controls, stores the view model, and binds the form's IsProcessing, the status text
 * and the grid's data source to it. Only after that does it build the table style, because the
 * style's MappingName is taken from the type of the bound list. Any change of current cell selects
 * that cell's whole row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Controls;

namespace Core.Gui.Transportation
{
    public class FormDeviceInfoSectionDriversLog : Gui.Base.FormBase
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.DataGridExtended gridLogbook;
        private Core.Controls.ButtonExtended btnBack;

        #endregion

        #region Constructors

        #region Dispose

        /// <summary>
        /// Disposes the container's components only on an explicit dispose (disposing true), then
        /// always passes the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the three controls and sets their designer values, with the grid between
        /// BeginInit and EndInit and layout suspended until all controls are added. The constructor
        /// replaces the title set here, and ApplyResources replaces the "Abbruch" caption.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceInfoSectionDriversLog));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridLogbook = new Core.Controls.DataGridExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridLogbook)).BeginInit();
            this.SuspendLayout();
            //
            // StatusBar
            //
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1053;
            this.StatusBar.TabStop = false;
            //
            // gridLogbook
            //
            this.gridLogbook.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridLogbook.ColumnHeadersVisible = false;
            this.gridLogbook.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.gridLogbook.Location = new System.Drawing.Point(0, 0);
            this.gridLogbook.Name = "gridLogbook";
            this.gridLogbook.RowHeadersVisible = false;
            this.gridLogbook.SelectedItem = null;
            this.gridLogbook.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridLogbook.Size = new System.Drawing.Size(240, 205);
            this.gridLogbook.StyleName = "DataGridDefault";
            this.gridLogbook.TabIndex = 1054;
            this.gridLogbook.CurrentCellChanged += new System.EventHandler(this.GridLogbookCurrentCellChanged);
            //
            // btnBack
            //
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1055;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // FormDeviceInfoSectionDriversLog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.gridLogbook);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormDeviceInfoSectionDriversLog";
            this.Text = "Fahrtenbuch";
            ((System.ComponentModel.ISupportInitialize)(this.gridLogbook)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Assigned only in the constructor, before any binding is made; outside code can read it
        /// but cannot replace it.
        /// </summary>
        public Core.ViewModel.Transportation.VMDeviceInfoSection ViewModel { get; private set; }

        /// <summary>
        /// IsProcessing stays true for the whole build and is reset in finally, even when a step
        /// throws. A failure is logged and shown in a message box but not rethrown, so the caller
        /// still gets a form on which later steps, such as the grid layout, may not have run.
        /// </summary>
        public FormDeviceInfoSectionDriversLog(Core.ViewModel.Transportation.VMDeviceInfoSection vm)
        {
            try
            {
                IsProcessing = true;

                InitializeComponent();

                // The view model must be set before SetDataBindings and the table layout, which
                // both read it.
                this.ViewModel = vm;

                this.Text = Core.Resource.Caption.FRM_VehicleLog;
                this.SetDataBindings();

                ApplyTableLayoutDataFound();
            }
            catch (Exception exception)
            {
                Core.Base.LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Replaces the back button's designer caption with the localized cancel text.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Core.Resource.Caption.BTN_Cancel;
        }

        /// <summary>
        /// The grid's data source is reached through the dotted path
        /// Transport.DeviceInfoSectionList on the view model and is passed
        /// DataSourceUpdateMode.Never, while IsProcessing and the status text are passed
        /// OnValidation.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new Core.Base.XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.StatusBar.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            this.gridLogbook.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel, "Transport.DeviceInfoSectionList", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Builds one DataGridTableStyle from scratch and puts it in place of any existing style.
        /// PreferredRowHeight is divided in place, so each further call would shrink the row again;
        /// the constructor calls this once. All divisions are integer divisions: with a
        /// Multiplicator of 4, the widths 120, 120, 100, 100, 120, 180, 180 (920 in all) become 30,
        /// 30, 25, 25, 30, 45, 45 (230), and with 3 a 100 wide column becomes 33. A Multiplicator
        /// of zero throws DivideByZeroException.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Row height and every column width are divided by the same Multiplicator, so the grid
            // stays in proportion; with a value of 2, a 120 wide column becomes 60.
            gridLogbook.PreferredRowHeight = gridLogbook.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator;

            // The style only applies when MappingName equals the type name of the bound list, so
            // this must run after SetDataBindings has set DataSource; a null DataSource throws
            // here.
            DataGridTableStyle dgTableStyle = new DataGridTableStyle { MappingName = gridLogbook.DataSource.GetType().Name };

            // The one variable is reused, but each block assigns a new column before setting it,
            // so columns already added are not changed.
            DataGridTextBoxColumn column;

            // Each MappingName must match a property name of the list items, or that column stays
            // empty.
            column = new DataGridTextBoxColumn();
            column.MappingName = "LocalDateTimeStart";
            column.HeaderText = Core.Resource.Transportation.Field_StartDateTime_Short;
            column.Width = 120 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "MileageStart";
            column.HeaderText = Core.Resource.Transportation.Field_StartMileage_Short;
            column.Width = 120 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "LocalDateTimeEnd";
            column.HeaderText = Core.Resource.Transportation.Field_EndDateTime_Short;
            column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "MileageEnd";
            column.HeaderText = Core.Resource.Transportation.Field_EndMileage_Short;
            column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "DeviceInfoSectionTypeInfo";
            column.HeaderText = Core.Resource.Transportation.Field_TypeInfo;
            column.Width = 120 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "CommentStart";
            column.HeaderText = Core.Resource.Transportation.Field_CommentStart;
            column.Width = 180 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "CommentEnd";
            column.HeaderText = Core.Resource.Transportation.Field_CommentEnd;
            column.Width = 180 / Core.ViewModel.DataStoreManager.Multiplicator;
            dgTableStyle.GridColumnStyles.Add(column);

            // Old styles are cleared first so that only this style, with these seven columns, is
            // active.
            gridLogbook.TableStyles.Clear();
            gridLogbook.TableStyles.Add(dgTableStyle);
        }
        #endregion

        #region Events

        private void GridLogbookCurrentCellChanged(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is current, so the whole row is selected only for
            // a real row.
            if (this.gridLogbook.CurrentRowIndex >= 0)
            {
                this.gridLogbook.Select(this.gridLogbook.CurrentRowIndex);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Only closes the form; nothing in the view model is changed here.
            this.Close();
        }

        #endregion
    }
}
