/*
 * Shows a fixed set of test stops in an extended data grid, each stop holding one shipment with a
 * number, dispatch type, status and sometimes a routing type or description. The constructor first
 * creates the controls through InitializeComponent, then builds the stop list, binds it to the
 * grid and finally installs a table style whose mapping name comes from the bound list's type.
 * This order matters: the grid must exist before it can be bound, and the data source must be set
 * before the table style reads its type.
 */
using System.Drawing ;
using System.Collections.Generic ;
using System.Windows.Forms ;

using Core.Controls ;
using Core.Controls.Styling;

using Core.ViewModel.DataService ;

namespace Core.Gui.Base
{ 
	/// <summary>
	/// Test form with a grid of sample stops above a wrapped text label.
	/// </summary>
	public class FormTest : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		DataGridExtended dataGridExtended;
		LabelExtended labelExtended1;

		public FormTest()
		{
			// Must run first, because it creates dataGridExtended, which is bound further down.
			InitializeComponent();

			// Builds 17 stops, indices 0 to 16, and gives each one exactly one shipment. Some
			// shipment numbers repeat with a different dispatch type, such as 1234 with 100 and
			// later with 10.
			List<Stop> stops = new List<Stop>();
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[0].ShipmentList.Add(new Shipment { Number = "1234", RoutingTypeID = 1, DispatchTypeID = 100, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "MAN" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[1].ShipmentList.Add(new Shipment { Number = "1235", RoutingTypeID = 2, DispatchTypeID = 100, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "SDS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[2].ShipmentList.Add(new Shipment { Number = "1236", RoutingTypeID = 3, DispatchTypeID = 100, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "EDS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			// From here, some shipments set no RoutingTypeID, so it keeps its default value.
			stops[3].ShipmentList.Add(new Shipment { Number = "1237", DispatchTypeID = 100, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "DVD" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[4].ShipmentList.Add(new Shipment { Number = "1238", DispatchTypeID = 100, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "STO" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[5].ShipmentList.Add(new Shipment { Number = "1239", DispatchTypeID = 200, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "POS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[6].ShipmentList.Add(new Shipment { Number = "1230", DispatchTypeID = 200, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "SDS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[7].ShipmentList.Add(new Shipment { Number = "1231", DispatchTypeID = 200, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "RCE" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[8].ShipmentList.Add(new Shipment { Number = "1232", DispatchTypeID = 200, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "DVD" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[9].ShipmentList.Add(new Shipment { Number = "1233", RoutingTypeID = 3, DispatchTypeID = 200, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "DOS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[10].ShipmentList.Add(new Shipment { Number = "1234", RoutingTypeID = 1, DispatchTypeID = 10, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "MAN" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[11].ShipmentList.Add(new Shipment { Number = "1235", RoutingTypeID = 2, DispatchTypeID = 10, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "SDS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[12].ShipmentList.Add(new Shipment { Number = "1236", DispatchTypeID = 10, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "EDS" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[13].ShipmentList.Add(new Shipment { Number = "1237", Description = "ABC", DispatchTypeID = 100, ShipmentStatusCurrent = new ShipmentStatus { StatusID = "MAN" } });
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			// This one ShipmentStatus object is shared by stops 14, 15 and 16, as both their
			// current status and their first history entry. A change to it shows up in all six
			// places.
			ShipmentStatus infoStatus = new ShipmentStatus { StatusID = "INF", MultimediaFileName = "abs" };
			stops[14].ShipmentList.Add(new Shipment { Number = "1238", DispatchTypeID = 100, ShipmentStatusCurrent = infoStatus, ShipmentStatusList = new List<ShipmentStatus>() });
			stops[14].ShipmentList[0].ShipmentStatusList.Add(infoStatus);
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[15].ShipmentList.Add(new Shipment { Number = "1239", Description = "ACB", DispatchTypeID = 100, ShipmentStatusCurrent = infoStatus, ShipmentStatusList = new List<ShipmentStatus>() });
			stops[15].ShipmentList[0].ShipmentStatusList.Add(infoStatus);
			stops.Add(new Stop { ShipmentList = new List<Shipment>() });
			stops[16].ShipmentList.Add(new Shipment { Number = "1240", Description = "ACB", DispatchTypeID = 100, ShipmentStatusCurrent = infoStatus, ShipmentStatusList = new List<ShipmentStatus>() });
			stops[16].ShipmentList[0].ShipmentStatusList.Add(infoStatus);
			// Stop 16 thus has two history entries, while its current status is still the shared
			// one.
			stops[16].ShipmentList[0].ShipmentStatusList.Add(new ShipmentStatus { StatusID = "DMG" });

			// Binding comes before the layout call, because ApplyTableLayoutDataFound reads
			// DataSource and would fail on null.
			this.dataGridExtended.DataSource = stops;
			this.ApplyTableLayoutDataFound();
		}
		
		/// <summary>
		/// Replaces the grid's table styles with one style that has a symbol column and a text
		/// column.
		/// </summary>
		private void ApplyTableLayoutDataFound()
		{
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// For the List<Stop> bound in the constructor, GetType().Name gives "List`1", so the
			// style's mapping name matches the list's type name.
			tableStyle.MappingName = this.dataGridExtended.DataSource.GetType().Name;

			StopSymbolDataGridColumn statusColumn = new StopSymbolDataGridColumn();
			// A column only shows data when its mapping name matches a property of the bound
			// items.
			statusColumn.MappingName = "StopRef";
			statusColumn.HeaderText = "Status";
			statusColumn.Width = 60;
			statusColumn.SymbolWidth = 64;
			statusColumn.SymbolHeight = 40;
			statusColumn.NullText = "-";
			statusColumn.LORRILIAFinished = true;
			tableStyle.GridColumnStyles.Add(statusColumn);

			DataGridTextBoxColumn numberColumn = new DataGridTextBoxColumn();
			numberColumn.MappingName = "CurrentShipmentNumber";
			numberColumn.HeaderText = "Number";
			numberColumn.Width = 90;
			tableStyle.GridColumnStyles.Add(numberColumn);
			
			// Clearing first means a second call does not add another style with the same mapping
			// name, which the collection rejects.
			this.dataGridExtended.TableStyles.Clear();
			this.dataGridExtended.TableStyles.Add(tableStyle);
		}

		/// <summary>
		/// Disposes the components container only on an explicit dispose, then hands off to the
		/// base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the property setup, so the grid
		/// and the form's layout apply their changes once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.labelExtended1 = new Core.Controls.LabelExtended();
			this.dataGridExtended = new Core.Controls.DataGridExtended();
			((System.ComponentModel.ISupportInitialize)(this.dataGridExtended)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExtended1
			// 
			this.labelExtended1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.labelExtended1.Location = new System.Drawing.Point(14, 185);
			this.labelExtended1.Name = "labelExtended1";
			this.labelExtended1.Size = new System.Drawing.Size(211, 68);
			this.labelExtended1.StyleName = "LabelDefault";
			this.labelExtended1.TabIndex = 3;
			this.labelExtended1.TabStop = false;
			this.labelExtended1.Text = "Bitte geben Sie hier Ihre Test Sendungsnummer ein";
			this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
			this.labelExtended1.WordWrap = true;
			// 
			// dataGridExtended
			// 
			this.dataGridExtended.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.dataGridExtended.Location = new System.Drawing.Point(14, 20);
			this.dataGridExtended.Name = "dataGridExtended";
			this.dataGridExtended.SelectedItem = null;
			this.dataGridExtended.Size = new System.Drawing.Size(211, 159);
			this.dataGridExtended.StyleName = "DataGridDefault";
			this.dataGridExtended.TabIndex = 1;
			// 
			// FormTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.labelExtended1);
			this.Controls.Add(this.dataGridExtended);
			this.Menu = this.mainMenu1;
			this.Name = "frmTest";
			this.Text = "frmTest";
			((System.ComponentModel.ISupportInitialize)(this.dataGridExtended)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
