/*
 * Dialog for editing a FilterCode through three text boxes. Setting MyFilter pushes its values
 * into the boxes, and reading MyFilter copies the box text back before returning it. MyFilter must
 * be set before it is read or Clear is clicked, because both use the stored filter. Enter triggers
 * btFilter (OK) and Esc triggers btCancel.
 */
namespace RCP.Filter
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;


    public class FormFilterCode : Form
    {
        #region Construction

        public FormFilterCode()
        {
            this.InitializeComponent();
            this.LoadLists();
        }

        private void LoadLists()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Shared by SetFilterControls, UpdateFilter and btClear_Click.
        /// </summary>
        private FilterCode _myFilter;


        public FilterCode MyFilter
        {
            get
            {
                this.UpdateFilter();

                return this._myFilter;
            }

            set
            {
                // A null value is replaced with a new FilterCode, so the form always holds a
                // filter once set.
                this._myFilter = value ?? new FilterCode();

                this.SetFilterControls();
            }
        }


        #endregion

        #region Methods

        private void SetFilterControls()
        {
            this.tbLastName.Text    = this._myFilter.LastName;
            this.tbFirstName.Text   = this._myFilter.FirstName;
            this.tbCodeValue.Text   = this._myFilter.CodeValue;
        }

        private void UpdateFilter()
        {
            this._myFilter.LastName     = this.tbLastName.Text;
            this._myFilter.FirstName    = this.tbFirstName.Text;
            this._myFilter.CodeValue    = this.tbCodeValue.Text;
        }

        #endregion

        #region Events
        private void btClear_Click(object sender, EventArgs e)
        {
            // Clears the filter in place, then refreshes the boxes to show its cleared values.
            this._myFilter.Clear();

            this.SetFilterControls();
        }

        #endregion

        private void tbCodeValue_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Setting Handled to true drops the key. Accepted keys are digits, control keys such
            // as Backspace, and the hex letters A–F in either case; the box shows letters in upper
            // case.
            e.Handled = ( !char.IsDigit( e.KeyChar ) &&
                          !char.IsControl( e.KeyChar ) &&
                          !Regex.IsMatch( e.KeyChar.ToString( CultureInfo.InvariantCulture ), @"^[0-9A-Fa-f]" ) );
            //nie liczby nie kontrolne i nie hex'y obslugiwac
        }


        #region Designer

        private IContainer      components;

        private Button          btCancel;
        private Button          btClear;
        private Button          btFilter;

        private TextBox         tbCodeValue;
        private TextBox         tbFirstName;
        private TextBox         tbLastName;

        private Label           lbCodeCodeValue;
        private Label           lbCodeFirstName;
        private Label           lbCodeLastName;


        // Overrides
        protected override void Dispose( bool disposing )
        {
            // Disposes designer-created components before the base form releases its own
            // resources.
            if( disposing && this.components != null )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.btCancel           = new System.Windows.Forms.Button();
            this.btClear            = new System.Windows.Forms.Button();
            this.btFilter           = new System.Windows.Forms.Button();
            this.tbCodeValue        = new System.Windows.Forms.TextBox();
            this.tbFirstName        = new System.Windows.Forms.TextBox();
            this.tbLastName         = new System.Windows.Forms.TextBox();
            this.lbCodeCodeValue    = new System.Windows.Forms.Label();
            this.lbCodeFirstName    = new System.Windows.Forms.Label();
            this.lbCodeLastName     = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point( 256, 146 );
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size( 83, 23 );
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Anuluj";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btClear
            // 
            this.btClear.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.btClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btClear.Image = global::RCP.Properties.Resources.filter_clear;
            this.btClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClear.Location = new System.Drawing.Point( 15, 146 );
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size( 83, 23 );
            this.btClear.TabIndex = 5;
            this.btClear.Text = "Czyść filtr";
            this.btClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler( this.btClear_Click );
            // 
            // btFilter
            // 
            this.btFilter.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.btFilter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFilter.Image = global::RCP.Properties.Resources.magnifier;
            this.btFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFilter.Location = new System.Drawing.Point( 162, 146 );
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size( 83, 23 );
            this.btFilter.TabIndex = 3;
            this.btFilter.Text = "Szukaj";
            this.btFilter.UseVisualStyleBackColor = true;
            // 
            // tbCodeValue
            // 
            this.tbCodeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodeValue.Location = new System.Drawing.Point( 162, 91 );
            this.tbCodeValue.MaxLength = 20;
            this.tbCodeValue.Name = "tbCodeValue";
            this.tbCodeValue.Size = new System.Drawing.Size( 96, 20 );
            this.tbCodeValue.TabIndex = 2;
            this.tbCodeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.tbCodeValue_KeyPress );
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new System.Drawing.Point( 162, 55 );
            this.tbFirstName.MaxLength = 50;
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size( 144, 20 );
            this.tbFirstName.TabIndex = 1;
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new System.Drawing.Point( 162, 19 );
            this.tbLastName.MaxLength = 50;
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size( 144, 20 );
            this.tbLastName.TabIndex = 0;
            // 
            // lbCodeCodeValue
            // 
            this.lbCodeCodeValue.AutoSize = true;
            this.lbCodeCodeValue.Location = new System.Drawing.Point( 12, 94 );
            this.lbCodeCodeValue.Name = "lbCodeCodeValue";
            this.lbCodeCodeValue.Size = new System.Drawing.Size( 44, 13 );
            this.lbCodeCodeValue.TabIndex = 20;
            this.lbCodeCodeValue.Text = "Nr karty";
            // 
            // lbCodeFirstName
            // 
            this.lbCodeFirstName.AutoSize = true;
            this.lbCodeFirstName.Location = new System.Drawing.Point( 12, 58 );
            this.lbCodeFirstName.Name = "lbCodeFirstName";
            this.lbCodeFirstName.Size = new System.Drawing.Size( 26, 13 );
            this.lbCodeFirstName.TabIndex = 18;
            this.lbCodeFirstName.Text = "Imię";
            // 
            // lbCodeLastName
            // 
            this.lbCodeLastName.AutoSize = true;
            this.lbCodeLastName.Location = new System.Drawing.Point( 12, 22 );
            this.lbCodeLastName.Name = "lbCodeLastName";
            this.lbCodeLastName.Size = new System.Drawing.Size( 53, 13 );
            this.lbCodeLastName.TabIndex = 16;
            this.lbCodeLastName.Text = "Nazwisko";
            // 
            // FormFilterCode
            // 
            this.AcceptButton = this.btFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size( 353, 183 );
            this.ControlBox = false;
            this.Controls.Add( this.tbCodeValue );
            this.Controls.Add( this.tbFirstName );
            this.Controls.Add( this.tbLastName );
            this.Controls.Add( this.lbCodeCodeValue );
            this.Controls.Add( this.lbCodeFirstName );
            this.Controls.Add( this.lbCodeLastName );
            this.Controls.Add( this.btCancel );
            this.Controls.Add( this.btClear );
            this.Controls.Add( this.btFilter );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilterCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

    }
}
