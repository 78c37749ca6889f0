/*
 * Shows a selection list, builds its rows from a string array, and reports the chosen row to
 * whoever subscribes to Send. setParas reads the heading and an optional hidden settings section
 * from the second element. It then pairs the remaining elements into key/description rows, and an
 * odd element left over becomes the default suggestion. A row is chosen by tapping it, by typing
 * its key and pressing Enter, or by a scan that ScanCodeReceived matches against the row text.
 * Each of these paths ends in btnOk_Click, which resolves the input text to a row by key, disables
 * the controls and raises Send with the row's 1-based Index. The next setParas call re-enables the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using BRINENOR.NET;
using Base.Logging;
using Base.DeviceManager;


namespace BRINENOR.NET.UI
{
    public class AuswahlControl : Form, IControl
    {
        /// <summary>
        /// Layout factor applied to pixel offsets; it is the ratio of AutoScaleDimensions.Height to
        /// 96, so 96 gives 1 and 144 gives 1.5.
        /// </summary>
        private float _scale = 1;
        /// <summary>
        /// Default suggestion, reset on each setParas call and handed to the list as its
        /// DefaultValue.
        /// </summary>
        private string _Vorschlag="";
        /// <summary>
        /// Column number taken from a SCANCOL entry in the hidden settings section.
        /// </summary>
        int _scancol = 0;
        
        /// <summary>
        /// Height that panel1 returns to when the on-screen input panel is disabled.
        /// </summary>
        private int TabOriginalHeight = 0;
        /// <summary>
        /// Column separator taken from a TRENNER entry. While it is '\0', descriptions are not
        /// split. It is only assigned when a TRENNER entry appears, so a separator from an earlier
        /// setParas call stays in effect for later ones.
        /// </summary>
        private char _trenner;
        private bool canType = true;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private MainMenu mainMenu1;
        private InputPanel inputPanel1;
        private TouchListView dataGridView1;
        private MenuItem btnOk;
        private HtmlLabel htmlLabel1;
        private TextBox txtInput;

        /// <summary>
        /// Set for every description row in setParas, so after a call it is true exactly when a
        /// separator was active and at least one row was built.
        /// </summary>
        public bool hasColumns { get; set; }

        #region Ereignisse
        #endregion
        #region Felder und Properties

        //Alle zur Auswahl stehenden Parameter

        private List<ParaItem> list;

        #region Felder


        #endregion

        #region Properties

        #endregion
        #endregion

        #region Methoden
        #region Konstruktor

        public AuswahlControl()
        {
            InitializeComponent();
            
            //Anpassunge Größe RU
            if (DeviceFactory.isWinCE)
            {
                // On Windows CE the panel starts below the menu bar.
                panel1.Top = SystemInformation.MenuHeight;
                TabOriginalHeight = ClientSize.Height - panel1.Top;
            }
            // This assignment runs on every platform, so the form height replaces the Windows CE
            // value computed just above.
            TabOriginalHeight = Height;
            //muss vor dem jetztigen phys. Setzen der Fonts sein, da auswendung des Scalierungsfaktors
            htmlLabel1.Font = new System.Drawing.Font(Common.Setting.Font, Common.Setting.Fontsize, System.Drawing.FontStyle.Regular);
            // Both fonts come from the settings. Setting them before the scale factor is read
            // keeps the configured size as the base.
            dataGridView1.Font = new System.Drawing.Font(Common.Setting.Font, Common.Setting.Fontsize, System.Drawing.FontStyle.Regular);
            //Konstruktor für Delegat
            dataGridView1.ControlClick += new TouchListView.EventHandler(dataGridView1_Click);

            //AutoScale im desktop-mode ggf anpassen

            if (AutoScaleMode == AutoScaleMode.Dpi)
            {
                // With the designer value of 96 the factor is 1; only a larger AutoScaleDimensions
                // height changes it.
                _scale = this.AutoScaleDimensions.Height / 96;
            }


            // Calls the handler directly so panel1 is sized for the input panel's current state;
            // the handler ignores both arguments.
            inputPanel1_EnabledChanged(null, null);

        }

        private void WindowsStyle()
        {
            // The cast truncates the factor, so 1.5 acts as 1. For example, with a list height of
            // 146, an input height of 35 and a factor of 1, the list becomes 111.
            dataGridView1.Height = dataGridView1.Height * (int)_scale - txtInput.Height * (int)_scale;
            txtInput.Top = dataGridView1.Top + dataGridView1.Height * (int)_scale - txtInput.Height * (int)_scale;

        }

        #endregion

        #region Methoden
        //Methode zum füllen des Controls im UP-Modus
        public void setParas(string[] paras)
        {
            // Turns the controls back on after btnOk_Click switched them off for the previous
            // selection.
            EnableControls = true;


            txtInput.Text = String.Empty;

            this.Text = "BRINENOR.NET";
            // Works on a copy, so removing elements never changes the caller's array.
            List<string> allParas = paras.ToList();
            bool IsDesc = false;
            ParaItem kv = null;
            list = new List<ParaItem>();
            _Vorschlag = "";

            try
            {

                if (paras[1].IndexOf("/*HIDDEN*/") > -1)//splitted message
                {
                    string hiddenText = paras[1].Substring(paras[1].IndexOf("/*HIDDEN*/"));
                    // Drops the 10-character marker, leaving only the settings text.
                    hiddenText = hiddenText.Remove(0, 10);
                    if (hiddenText.IndexOf("fontsize") > -1)
                    {
                        int fontsize;
                        // Reads the number after the first '='. For example, "fontsize=12" sets
                        // the list font to size 12.
                        fontsize = int.Parse(hiddenText.Substring(hiddenText.IndexOf('=') + 1));
                        dataGridView1.Font =new System.Drawing.Font(Common.Setting.Font, fontsize, System.Drawing.FontStyle.Regular);
                    }

                    //Propertywert steht nur in plainParameter
                    else if (hiddenText.Trim().ToUpper().Contains("PROPERTY"))
                    {
                        string property = hiddenText.Substring(hiddenText.IndexOf("PROPERTY"),hiddenText.IndexOf(":"));
                        // Keeps everything after the first ':'. For example,
                        // "PROPERTY:TRENNER=;&SCANCOL=2" becomes "TRENNER=;&SCANCOL=2", and the
                        // loop splits it at '&'; unknown keys are ignored.
                        property = hiddenText.Remove(0,hiddenText.IndexOf(":")+1);
                        //Setzen des Scancols, wenn ein Wert angegeben wird und normale Einschränkung
                        foreach (string item in property.Split('&'))
                        {

                            string[] keyValue = item.Split('=');
                            switch (keyValue[0])
                            {
                                case "TRENNER":
                                    // Only the first character of the value is used as the
                                    // separator.
                                    _trenner = keyValue[1][0];
                                    break;
                                case "SCANCOL":
                                    _scancol = int.Parse(keyValue[1]);
                                    break;
                            }

                            
                        }
                        
                    }
                    htmlLabel1.Text = System.Text.RegularExpressions.Regex.Replace(allParas[1].Substring(0, allParas[1].IndexOf("/*HIDDEN*/") - 1).Trim(), @"[ \f\t\v]+", " ").Trim();
                    Base.Logging.ScanLog.info("setParas *HIDDEN* - htmlLabel1.Text: " + htmlLabel1.Text);
                }
                else
                {
                    htmlLabel1.Text = System.Text.RegularExpressions.Regex.Replace(allParas[1].Trim(), @"[ \f\t\v]+", " ").Trim();
                    Base.Logging.ScanLog.info("setParas NOT *HIDDEN* - htmlLabel1.Text: " + htmlLabel1.Text);
                }
            }
            catch (Exception exG)
            {
                // A malformed settings section is only logged, and the rows are still built from
                // the remaining elements.
                Base.Logging.ScanLog.err(exG);
            }
            //1.Element ist Boxindex 2.ist Text beides muss weg
            Base.Logging.ScanLog.info("Removing " + allParas[0]);
            // The first two elements, index and heading, are removed; Remove takes the first equal
            // entry, which is the element at index 0 itself.
            allParas.Remove(allParas[0]);
            Base.Logging.ScanLog.info("Removing " + allParas[0]);
            allParas.Remove(allParas[0]);

            int i = 1;

            //Index+Text
            int tmpValue = allParas.Count % 2;
            //entweder 0 oder 1
            //1(nachträgliches setzen des Vorschlags
            if (tmpValue != 0)
            {
                _Vorschlag = allParas.Last();
                Base.Logging.ScanLog.info("Removing " + allParas.Last());
                // LastIndexOf of the last value is always the final position, so only that
                // trailing element is removed. For example,
                // {"3","Heading","A","Apple","B","Banana","B"} yields default "B" and rows A/Apple
                // and B/Banana.
                allParas.RemoveAt(allParas.LastIndexOf(allParas.Last()));
            }


            // Elements alternate. A key creates a new item and adds it to the list, and the
            // following description fills that item's Value and gives it the next Index, starting
            // at 1.
            foreach (string str in allParas)
            {
                if (IsDesc)
                {
                    if (_trenner != '\0')
                    {
                        hasColumns = true;
                        // With separator ';', "Apple;red;big" gives Value "Apple", Zusatz1 "red"
                        // and Zusatz2 "big". Parts after the fourth are dropped.
                        string[] values = str.Split(new char[] { _trenner });
                        if (values.Length > 1)
                        {
                            kv.Zusatz1 = values[1];
                            if (values.Length > 2)
                            {
                                kv.Zusatz2 = values[2];
                            }
                            if (values.Length > 3)
                            {
                                kv.Zusatz3 = values[3];
                            }
                        }
                        kv.Value = values[0];
                    }
                    else
                    {
                        hasColumns = false;
                        kv.Value = str;
                    }
                    kv.Index = i;
                    i++;
                }
                else
                {
                    kv = new ParaItem();
                    kv.Key = str;
                    list.Add(kv);
                }
                IsDesc = !IsDesc;
            }



            //Größe Tasklist Problem bei Cipherlab 8300
            //Wenn die Scrolllabel(Ueberschrift Problematik) größer als die Hälfte des Controls darstellt,
            //so wird die Scrollleiste auf die Hälfte skaliert
            if (htmlLabel1.Height > this.Height / 2)
            {
                // Caps a tall heading at half the form height so the list keeps room on small
                // screens.
                htmlLabel1.Height = this.Height / 2;
            }
            
            // Places the list 10 scaled pixels below the heading, with its height running down to
            // the input box.
            dataGridView1.Top = htmlLabel1.Top + htmlLabel1.Height + (int)(10 * _scale);
            dataGridView1.Height = panel1.Height - dataGridView1.Top - txtInput.Height;

            if (DeviceFactory.isWinCE)
            {
                // On Windows CE the menu bar also takes space from the list.
                dataGridView1.Height = dataGridView1.Height - SystemInformation.MenuHeight;
            }
            // frmAuswahl_Load binds the list only once; a form shown before (the controller keeps
            // it off Windows CE) gets the new rows and default here, in place of the old rows.
            if (Created)
            {
                dataGridView1.Controls.Clear();
                dataGridView1.DataSource = list;
                dataGridView1.DefaultValue = this._Vorschlag;
                dataGridView1.Refresh();
            }
            // Keystrokes go to the input box, so a typed key and Enter can select a row at once.
            txtInput.Focus();
        }



        //Steuerung aller Buttons.
        public bool EnableControls
        {
            set
            {
                // Form.Controls holds only panel1, and disabling it disables the list, heading and
                // input box inside it.
                foreach (Control c in Controls)
                {
                    c.Enabled = value;
                }

                // This covers the OK menu item.
                foreach (MenuItem m in Menu.MenuItems)
                {
                    m.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Eine hängende Supportfunktion. Von hier aus muss man sich die BRINENOR.NET-Klasse holen wollen, um dann die UP-FB-Methode aufzurufen.
        /// Könnte alternativ aber auch aus dem Controller-Objekt heraus erreicht werden.
        /// 
        /// </summary>
        /// <param name="keycode"></param>
        private void OnFButtonClickCallback(string keycode)
        {

            // Only writes debug output with the key code.
            System.Diagnostics.Debug.WriteLine("AuswahlControl Callback: OnFButtonClick" + keycode);
        }
        //Wird von BRINENOR.NET.Intellicontrol verwendet..
        public void OnFButtonClick(Object sender)
        {
            this.OnFButtonClickStandard(sender, OnFButtonClickCallback);
        }

        #region Button-Funktionen
        //Action von Wahl-Ok
        private void dataGridView1_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the tapped row's Key into the input box. If nothing is selected, the cast
                // fails and the error is only logged.
                txtInput.Text = ((ParaItem)dataGridView1.SelectedItem).Key;
                if (Common.Setting.ButtonActImmediately)
                {
                    // Confirms at once with the list as sender, so btnOk_Click also stores the
                    // row's Value as LastBarcode.
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                Base.Logging.ScanLog.err(ex);
            }
        }


        //Ouvrertüre, initialisieren alle Controls
        private void frmAuswahl_Load(object sender, EventArgs e)
        {
            try
            {
                //Datastrukturen setzen
                dataGridView1.DisplayMember = "Value";
                // Binds the list built by setParas, so setParas has to run before the form is
                // first shown.
                dataGridView1.DataSource = list;

                // Clears the stored barcode each time the form loads.
                Controller.LastBarcode = string.Empty;

                #region Größenanpassungen für Scrollleisten
                txtInput.Left = 0;
                txtInput.Width = dataGridView1.Width;
                // Places the input box 5 scaled pixels below the list, with its height filling the
                // rest of the panel.
                txtInput.Top = dataGridView1.Top + dataGridView1.Height + (int)(5 * _scale);
                txtInput.Height = panel1.Height - txtInput.Top;
                txtInput.Focus();


                dataGridView1.DefaultValue = this._Vorschlag;
                if (DeviceFactory.isWinCE)
                {
                    // On Windows CE the box shrinks and moves up by the menu height.
                    txtInput.Height = txtInput.Height - SystemInformation.MenuHeight;
                    txtInput.Top = txtInput.Top - SystemInformation.MenuHeight;
                } 
                #endregion
            }
            catch (Exception ex)
            {
                Base.Logging.ScanLog.err(ex);
            }
        }

        #endregion
        //frmÖffnung bzw Schließung bei Keyboard Touch
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                panel1.Height = TabOriginalHeight;
            }
            else
            {
                // When the soft keyboard is shown, the panel shrinks to the visible desktop area
                // so the keyboard does not cover the content.
                panel1.Height = inputPanel1.VisibleDesktop.Height;
            }
        }

        //Button-Ok: Setztet die Eingaben in General DATA-STRUCTURE
        private void btnOk_Click(object sender, EventArgs e)
        {
          
            try
            {
                Base.Logging.ScanLog.err("btnOK_1:"+ txtInput.Text);
                string key = string.Empty;
                //Der ausgewählte Wert wird aus der Datenstruktur gelesen und an den Controller gesendet
                
                if (this.txtInput.Text.Length>0)
                {
                    // Strips carriage returns and line feeds from both ends; the multiline box can
                    // hold them after Enter.
                    this.txtInput.Text = this.txtInput.Text.Trim(new char[] { '\r', '\n' });
                    // Requires an exact, case-sensitive key match. When keys are duplicated, the
                    // first row wins.
                    ParaItem res = list.FirstOrDefault(x => x.Key.Equals(txtInput.Text));
                    if (res != null)
                    {
                        // The row's 1-based Index is sent, not its key. For example, typing "B"
                        // sends "2".
                        key = res.Index.ToString();
                        // A null sender (Enter) or a string sender (a scan) leaves LastBarcode
                        // alone; the scan path has already set it to the raw scan.
                        if (sender!=null && !(sender is string))
                        { Controller.LastBarcode = res.Value;
                         }
                    }
                }

                // Without a match nothing is sent and the controls stay enabled.
                if (!String.IsNullOrEmpty(key))
                {
                    // The controls stay off until the next setParas call.
                    this.EnableControls = false;
                    if (Send != null)
                    {
                        Send(this, key);
                        Base.Logging.ScanLog.err("btnOK_2:" + key);
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Logging.ScanLog.err("Ok",ex);
                // The error is shown to the user as well as logged.
                MessageBox.Show(ex.Message);
            }
        }
        //handlen des Enterevents
        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {//Autoupload durch Texteingabe bei Enter
            // Enter with input that parses as an integer is treated as a typed key. Empty input is
            // ignored; anything else, including too-large numbers, falls through to barcode matching.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                try
                {
                    // The parse only tests whether the text is numeric; for example, "12" goes on
                    // to key matching with a null sender, while "A12" throws and is treated as a
                    // scan.
                    int i=int.Parse(txtInput.Text);
                    Base.Logging.ScanLog.err("after parse: " + i);
                    btnOk_Click(null, null);
                }catch(Exception exInt){
                    Base.Logging.ScanLog.err(exInt);
                    Base.Logging.ScanLog.err("parse-ex:" +txtInput.Text);
                    // Empty input is ignored rather than matched.
                    if (!String.IsNullOrEmpty(txtInput.Text))
                    {
                        ScanCodeReceived(txtInput.Text);
                    }
                }
            }
        }

        #endregion
        #region Events
        #region Delegate und Events fuer Schnittstelle
        public event SendEventHandler Send;
        



        #endregion

        #endregion Events

        /// <summary>
        /// SCanObserver-Funktion
        /// Eingehender Barcode wird an jeglichen Controls verarbeitet. 
        /// </summary>
        /// <param name="scanCode"></param>
        public void ScanCodeReceived(string scanCode)
        {
            //LETZEN BARCODE SPEICHERN....

            ParaItem res = dataGridView1.GetItems().FirstOrDefault(item => item.ToString().Contains(scanCode));
            // The raw scan is stored whether or not a row matches.
            Controller.LastBarcode = scanCode;


            string hyphenatedCode = "#######";
            if (!String.IsNullOrEmpty(scanCode) && scanCode.Contains('-') == false)
            {
                // Inserts a hyphen before the last character, so "12345" becomes "1234-5". Empty
                // or already hyphenated codes keep the "#######" placeholder for the second
                // search.
                hyphenatedCode = scanCode.Insert(scanCode.Length - 1, "-");
                Base.Logging.ScanLog.err("1");
            }


            if (res != null)
            {
                //Failback von taskmanager hitlist
                txtInput.Text = res.Key;
                // Matching is a substring test against ToString, so a scan can match any column or
                // span the spaces between them. Passing the scan as sender keeps LastBarcode set
                // to the scan.
                btnOk_Click(scanCode, null);
            }
            else
            {
                res = dataGridView1.GetItems().FirstOrDefault(item => item.ToString().Contains(hyphenatedCode));
                if (res != null)
                {
                    txtInput.Text = res.Key;
                    btnOk_Click(scanCode, null);
                }
                else
                {
                    // The last fallback takes the first row whose Value is empty or only dots,
                    // which acts as a catch-all row.
                    res = dataGridView1.GetItems().FirstOrDefault(item => item.Value.Trim('.') == String.Empty);
                    if (res != null)
                    {
                        txtInput.Text = res.Key;
                        btnOk_Click(scanCode, null);
                    }
                }
            }
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Common.Setting.InputIsUpperCase)
            {
                // Only ASCII a to z is affected, and the IsLetter check below always passes for
                // those characters.
                if (Regex.Match(e.KeyChar.ToString(CultureInfo.InvariantCulture), "[a-z]").Success)
                {
                    if (Char.IsLetter(e.KeyChar))
                    {
                        int caret = txtInput.SelectionStart;
                        // Inserts the uppercase letter at the caret without replacing any
                        // selection, moves the caret one place on, and marks the original key as
                        // handled.
                        txtInput.Text = txtInput.Text.Insert(txtInput.SelectionStart, Char.ToUpper(e.KeyChar).ToString(CultureInfo.InvariantCulture));
                        txtInput.SelectionStart = caret + 1;
                        e.Handled = true;
                    }
                }
            }
        }






        #region IControl Members

        void IControl.Show()
        {
            // The explicit IControl members forward to the Form methods.
            base.Show();
        }

        void IControl.Close()
        {
            base.Close();
        }

        /// <summary>
        /// Only stores the flag; nothing in this class reads it.
        /// </summary>
        public bool CanType
        {
            get
            {
                return canType;
            }
            set
            {
                canType = value;
            }
        }

        #endregion


        /// <summary>
        /// One row of the list: the Key is matched against input, the Value is displayed, and up to
        /// three extra columns come from a split description.
        /// </summary>
        public class ParaItem
        {
            //Jedes Item im Controll muss mindestens Key und value halten
            //zusätzlich sollen noch 3 Zusatzspalten gehalten werden können
            public string Key { get; set; }
            public string Value { get; set; }
            
            bool _Visible = true;
            string _zusatz1 = "";
            string _zusatz2 = "";
            string _zusatz3 = "";
            

            public string Zusatz1
            {
                get { return _zusatz1; }
                set { _zusatz1 = value; }
            }
            
            public string Zusatz2
            {
                get { return _zusatz2; }
                set { _zusatz2 = value; }
            }
            
            public string Zusatz3
            {
                get { return _zusatz3; }
                set { _zusatz3 = value; }
            }
            
            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; }
            }
            /// <summary>
            /// 1-based position assigned in setParas and sent through Send when the row is chosen.
            /// </summary>
            public int Index { get; set; }
            
            public override string ToString()
            {
                // Used by ScanCodeReceived for substring matching. For example, Key "A", Value
                // "Apple" and empty extras give "A Apple" followed by three spaces.
                return Key + " " + Value + " " + Zusatz1 +" "+Zusatz2+" "+Zusatz3;
            }
        }

        #region IDisposable Members

        public void ExitForRestart()
        {
            ScanLog.info("ExitForRestart AuswahlControl");
            // Raises Send with "1", the Index of the first row, without looking at any input.
            Send(this, "1");
        }




        /// <summary>
        /// Dispose
        /// stellt die vorgehensweise wie mit disposibile objecten umgegangen werden soll
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns inputPanel1.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Builds the 240 by 268 layout and wires the key, menu, input panel and Load handlers. It
        /// runs first in the constructor, before any control is touched.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.txtInput = new TextBox();
            this.htmlLabel1 = new HtmlLabel();
            this.dataGridView1 = new TouchListView();
            this.mainMenu1 = new MainMenu();
            this.btnOk = new MenuItem();
            this.inputPanel1 = new InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.txtInput);
            this.panel1.Controls.Add(this.htmlLabel1);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 268);
            // 
            // txtInput
            // 
            this.txtInput.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtInput.BackColor = Color.White;
            this.txtInput.Location = new Point(0, 230);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.ScrollBars = ScrollBars.Vertical;
            this.txtInput.Size = new Size(240, 35);
            this.txtInput.TabIndex = 6;
            this.txtInput.KeyDown += new KeyEventHandler(this.txtInput_KeyDown);
            this.txtInput.KeyPress += new KeyPressEventHandler(this.txtInput_KeyPress);
            // 
            // htmlLabel1
            // 
            this.htmlLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.htmlLabel1.Autosize = true;
            this.htmlLabel1.Location = new Point(0, 0);
            this.htmlLabel1.Name = "htmlLabel1";
            this.htmlLabel1.Size = new Size(240, 79);
            this.htmlLabel1.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.Location = new Point(0, 78);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(240, 146);
            this.dataGridView1.TabIndex = 4;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.btnOk);
            // 
            // btnOk
            // 
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // AuswahlControl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "AuswahlControl";
            this.Text = "frmAuswahl";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmAuswahl_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }

}
