/*
 * A Windows Forms screen that lists the order positions of the view model's current task item in a
 * data grid and lets the user open a follow-up form for the selected position. The constructor
 * builds the controls, stores the view model, binds the form state, status text, grid source and
 * grid selection to it, and then builds the grid's table style. That order matters because the
 * table style reads the type of the grid's DataSource, which the DataSource binding supplies.
 * Clicking a row or pressing Enter on it opens FormRequiredIncidentals only with processing rights
 * and a non-null child part list on the selected position's article.
 */
#region - Using Directives -

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;

#endregion

namespace Core.Gui.Base
{
    #region - Forms -

    /// <summary>
    /// Shows the positions of the current task.
    /// </summary>
    public class FormTaskDetailsPositions : FormBase
    {
        #region - Variables -

        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.DataGridExtended gridPositions;
        private Core.Controls.ButtonExtended btnBack;

        #endregion

        #region - Dispose -

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check covers the case where no component container was ever assigned.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region - Windows Forms Designer -

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaskDetailsPositions));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridPositions = new Core.Controls.DataGridExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPositions)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1;
            this.StatusBar.TabStop = false;
            // 
            // gridPositions
            // 
            this.gridPositions.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridPositions.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPositions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPositions.Location = new System.Drawing.Point(0, 0);
            this.gridPositions.Name = "gridPositions";
            this.gridPositions.PreferredRowHeight = 60;
            this.gridPositions.SelectedItem = null;
            this.gridPositions.Size = new System.Drawing.Size(240, 207);
            this.gridPositions.StyleName = "DataGridPositionList";
            this.gridPositions.TabIndex = 28;
            this.gridPositions.CurrentCellChanged += new System.EventHandler(this.GridPositionsCurrentCellChanged);
            this.gridPositions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridPositionsKeyPress);
            this.gridPositions.Click += new System.EventHandler(this.GridPositionsClick);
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
            this.btnBack.TabIndex = 29;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // FormTaskDetailsPositions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.gridPositions);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormTaskDetailsPositions";
            this.Text = "ShipmentDetails";
            ((System.ComponentModel.ISupportInitialize)(this.gridPositions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region - Properties -
        /// <summary>
        /// Set once in the constructor. All bindings and event handlers read it, so it must not be
        /// null when they run.
        /// </summary>
        public VMTaskDetails ViewModel { get; private set; }
        #endregion

        #region - Constructors -

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormTaskDetailsPositions(VMTaskDetails viewmodel)
        {
            try
            {
                // Marks the form busy while it is being built. The finally block clears the flag
                // even when a step throws.
                this.IsProcessing = true;

                this.InitializeComponent();

                this.ViewModel = viewmodel;

                this.SetDataBindings();

                this.ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                // A failure is logged and shown as the full exception text. The form is still
                // created, possibly without bindings or table style.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }
        #endregion

        #region - DataBindings -

        private void SetDataBindings()
        {
            //
            // Form
            //
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            //
            // StatusBar
            //
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            //
            // gridPositions
            //
            this.gridPositions.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "TaskItemCurrent.ShipmentOrderPosList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Pushes grid selection changes to the view model on every change. The click and key
            // handlers then read ViewModel.SelectedItem rather than the grid.
            this.gridPositions.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region - Methods -

        #region - Apply Resources -

        /// <summary>
        /// Apply resources to form
        /// </summary>
        public override void ApplyResources()
        {
            // Overrides the designer's hard-coded captions with the resource strings.
            this.Text = Caption.FRM_TaskDetails;
            this.btnBack.Caption = Caption.BTN_Back;
        }

        #endregion

        #region - Apply TableLayout -

        private void ApplyTableLayoutDataFound()
        {
            // Scales the row height with integer division, for example 60 with a Multiplicator of
            // 2 gives 30. A Multiplicator of zero throws, and the constructor's catch handles it.
            this.gridPositions.PreferredRowHeight /= DataStoreManager.Multiplicator;

            // Define a custom TableStyle and assign the columns to it
            DataGridTableStyle myDataGridTableStyleDataFound = new DataGridTableStyle();
            // A DataGrid applies a table style only when its MappingName equals the bound list's
            // type name, so it is taken from the actual DataSource. A null DataSource throws here.
            myDataGridTableStyleDataFound.MappingName = this.gridPositions.DataSource.GetType().Name;

            ShipmentOrderPosSymbolDataGridColumn columnStyleSymbol = new ShipmentOrderPosSymbolDataGridColumn();
            columnStyleSymbol.MappingName = "refIcon";
            columnStyleSymbol.HeaderText = " ";
            // Only the column width is scaled, for example 80 / 2 = 40. The symbol size stays 32
            // by 16.
            columnStyleSymbol.Width = 80/ DataStoreManager.Multiplicator;
            columnStyleSymbol.SymbolWidth = 32;
            columnStyleSymbol.SymbolHeight = 16;
            columnStyleSymbol.NullText = "-";
            myDataGridTableStyleDataFound.GridColumnStyles.Add(columnStyleSymbol);

            DataGridTextBoxColumn columnStyleDataFound2 = new DataGridTextBoxColumn();
            columnStyleDataFound2.MappingName = "PosArticleGroup";
            columnStyleDataFound2.HeaderText = Common.Field_Group;
            columnStyleDataFound2.Width = 140 / DataStoreManager.Multiplicator;
            columnStyleDataFound2.NullText = "-";
            myDataGridTableStyleDataFound.GridColumnStyles.Add(columnStyleDataFound2);

            columnStyleDataFound2 = new DataGridTextBoxColumn();
            columnStyleDataFound2.MappingName = "PosDescription";
            columnStyleDataFound2.HeaderText = Common.Field_Positions;
            columnStyleDataFound2.Width = 240 / DataStoreManager.Multiplicator;
            columnStyleDataFound2.NullText = "-";
            myDataGridTableStyleDataFound.GridColumnStyles.Add(columnStyleDataFound2);

            // Existing styles are cleared so that only this style can match the list.
            this.gridPositions.TableStyles.Clear();
            this.gridPositions.TableStyles.Add(myDataGridTableStyleDataFound);
        }
        #endregion

        #region - Data Grids -

        private void GridPositionsCurrentCellChanged(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when there is no current row. Otherwise the whole row is
            // highlighted, not just the cell.
            if (this.gridPositions.CurrentRowIndex >= 0)
                this.gridPositions.Select(this.gridPositions.CurrentRowIndex);
        }

        private void GridPositionsClick(object sender, System.EventArgs e)
        {
            // Without processing rights the click does nothing and shows no message.
            if (this.ViewModel.AccessRight == AccessRight.Processing)
            {
                // Walks the navigation chain step by step so that a missing link shows a message
                // instead of throwing. The follow-up form receives the same view model.
                if (this.ViewModel.SelectedItem != null &&
                    this.ViewModel.SelectedItem.OrderPos != null &&
                    this.ViewModel.SelectedItem.OrderPos.ArticleVersion != null &&
                    this.ViewModel.SelectedItem.OrderPos.ArticleVersion.Article != null &&
                    this.ViewModel.SelectedItem.OrderPos.ArticleVersion.Article.ArticlePartChildList != null)
                    this.ShowForm(new FormRequiredIncidentals(this.ViewModel));
                else
                    MessageBox.Show(SystemMessage.Message_NoUnderServices);
            }
        }

        private void GridPositionsKeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key. The same checks as for a click follow.
            if ((e.KeyChar == '\r') && (this.ViewModel.AccessRight == AccessRight.Processing))
            {
                if (this.ViewModel.SelectedItem != null &&
                    this.ViewModel.SelectedItem.OrderPos != null &&
                    this.ViewModel.SelectedItem.OrderPos.ArticleVersion != null &&
                    this.ViewModel.SelectedItem.OrderPos.ArticleVersion.Article != null &&
                    this.ViewModel.SelectedItem.OrderPos.ArticleVersion.Article.ArticlePartChildList != null)
                    this.ShowForm(new FormRequiredIncidentals(this.ViewModel));
                else
                    MessageBox.Show(SystemMessage.Message_NoUnderServices);
            }
        }

        #endregion

        #region - Button -
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // Closes only this form. Nothing is written back to the view model here.
            this.Close();
        }
        #endregion

        #endregion

    }
    #endregion
}
