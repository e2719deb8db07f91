/*
 * Lets the user choose the data directory in an installer mask, using a text box, a browse button
 * and a caption taken from the template. On Load the box is filled with the template's default
 * path plus the data folder. Every later change, by browsing or by leaving the box, is reported
 * through ControlConditionChangedEvent with a DataPathEventArgs that carries the current text. The
 * path leaves the control only through those events; no member exposes it. HasCriticalError is set
 * by the template constructor when the template, parameter or mask objects are missing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Controls.ControlEventArgs;

using nKF.Controls;

#region Program.BeSafe

#pragma warning disable 0168, 0219

#endregion

namespace FenbeVia.Controls
{
	public class DataPathControl : UserControl, IInstallMaskControl
	{
		#region Constants

		//............. Fehlermeldungen
		private const string CNoTemplateOrParameter = "Es konnte keine Installationsinformationen geladen werden!";

		private const string CNoDefaultPath = "Standard-Datenpfad ist nicht plausibel!";

		#endregion Constants

		#region Fields

		private System.ComponentModel.IContainer components;

		private nKButton btn_DataPath;

		private TextBox tb_DataPath;

		private Label lbl_DataPath;

		#endregion Fields

		#region Properties

		#region Interface

		public event EventHandler<EventArgs> ControlConditionChangedEvent;

		public Form Owner { get; set; }

		public float ScaleFactor { get; set; }

		public bool HasCriticalError { get; private set; }

		#endregion Interface

		private IWinFormsTemplate Template
		{
			get;
			set;
		}

		private Common.Types.InstallParameter Parameter
		{
			get;
			set;
		}

		#endregion Properties

		#region Constructors

		public DataPathControl()
		{
			InitializeComponent();
			HasCriticalError = true;
		}

		internal DataPathControl(IWinFormsTemplate template, Common.Types.InstallParameter parameter)
			: this()
		{
			Template = template;
			Parameter = parameter;

			// When the result is critical the constructor returns before setting the caption, so
			// the label keeps no text.
			HasCriticalError = Template == null || Parameter == null || Template.MaskObjects == null;

			if (HasCriticalError)
			{
				return;
			}

			//............. Schriftzug
			lbl_DataPath.Text = Template.MaskObjects.DataPathCaption;
		}

		#endregion Constructors

		#region Methods

		#region Interface

		public Point ControlLocation
		{
			get
			{
				return Location;
			}
			set
			{
				Location = value;
			}
		}

		public System.Drawing.Size ControlSize
		{
			get
			{
				return Size;
			}
			set
			{
				Size = value;
			}
		}

		public AnchorStyles ControlAnchor
		{
			get
			{
				return Anchor;
			}
			set
			{
				Anchor = value;
			}
		}

		#endregion Interface

		private void btn_DataPath_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				//............. Aktuellen Pfad anzeigen
				fbd.SelectedPath = tb_DataPath.Text;
				// Cancel leaves the text unchanged and sends no event. On OK, a folder that
				// already ends in the data folder name (ignoring case) is kept; any other
				// folder gets the data folder appended. For example, picking "D:\Apps" with data
				// folder "Data" gives "D:\Apps\Data".
				if (fbd.ShowDialog(Owner) == DialogResult.OK)
				{
					//............. Ausgewählten Pfad in die Textbox eintragen
					tb_DataPath.Text = fbd.SelectedPath.EndsWith(Template.MaskObjects.DefaultDataFolder, StringComparison.OrdinalIgnoreCase) ? fbd.SelectedPath : Path.Combine(fbd.SelectedPath, Template.MaskObjects.DefaultDataFolder);

					//............. Aktualisieren
					if (ControlConditionChangedEvent != null)
					{
						// Raised only after the text has been updated, so the handler sees the
						// final, possibly extended path.
						ControlConditionChangedEvent(this, new FenbeVia.Controls.ControlEventArgs.DataPathEventArgs(tb_DataPath.Text));
					}
				}
			}
		}

		/// <summary>
		/// Trims and reports on every loss of focus, even when the text did not change, so
		/// listeners can receive the same path repeatedly.
		/// </summary>
		private void tb_DataPath_Leave(object sender, EventArgs e)
		{
			//............. Aktualisieren
			tb_DataPath.Text = tb_DataPath.Text.Trim();

			//............. Aktualisieren
			if (ControlConditionChangedEvent != null)
			{
				ControlConditionChangedEvent(this, new FenbeVia.Controls.ControlEventArgs.DataPathEventArgs(tb_DataPath.Text));
			}
		}

		/// <summary>
		/// Runs when the control is first shown and overwrites anything already in the box with the
		/// template default.
		/// </summary>
		private void DataPathControl_Load(object sender, EventArgs e)
		{
			//.............  DefaultPfad angeben
			try
			{
				//............. Haupt-Ordner angeben
				tb_DataPath.Text = Path.Combine(Template.MaskObjects.DefaultDataPath, Template.MaskObjects.DefaultDataFolder);
			}
			catch
			{
				// Any failure here, such as a null Template or a null path part rejected by
				// Path.Combine, leaves the box empty. That empty path is still reported below.
				tb_DataPath.Text = string.Empty;
			}

			//............. Aktualisieren
			if (ControlConditionChangedEvent != null)
			{
				// Reporting at load gives the listener the initial path even if the user never
				// touches the control.
				ControlConditionChangedEvent(this, new FenbeVia.Controls.ControlEventArgs.DataPathEventArgs(tb_DataPath.Text));
			}
		}

		#endregion Methods

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the caption, the box and the browse button, and wires the Click, Leave and Load
		/// handlers. The four images give the button its focused, pressed, hover and normal
		/// borders.
		/// </summary>
		private void InitializeComponent()
		{
			nKF.Picture.nKImage nkImage1 = new nKF.Picture.nKImage();
			nKF.Picture.nKImage nkImage2 = new nKF.Picture.nKImage();
			nKF.Picture.nKImage nkImage3 = new nKF.Picture.nKImage();
			nKF.Picture.nKImage nkImage4 = new nKF.Picture.nKImage();
			this.btn_DataPath = new nKButton();
			this.tb_DataPath = new TextBox();
			this.lbl_DataPath = new Label();
			this.SuspendLayout();
			// 
			// btn_DataPath
			// 
			this.btn_DataPath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			nkImage1.BorderColor = Color.White;
			nkImage1.BorderThickness = 1;
			nkImage1.FillColor = Color.Transparent;
			nkImage1.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
			nkImage1.LeftCapWidth = 3;
			nkImage1.Padding = new Padding(0);
			nkImage1.TopCapHeight = 4;
			this.btn_DataPath.FocusedImage = nkImage1;
			this.btn_DataPath.Font = new Font("Segoe UI", 9F);
			this.btn_DataPath.ForeColor = Color.White;
			this.btn_DataPath.ForeColorFocused = Color.White;
			this.btn_DataPath.ForeColorMouseDown = Color.Gray;
			this.btn_DataPath.ForeColorMouseOver = Color.Silver;
			this.btn_DataPath.Image = null;
			this.btn_DataPath.ImagePadding = new Padding(3);
			this.btn_DataPath.Location = new Point(490, 25);
			nkImage2.BorderColor = Color.Gray;
			nkImage2.BorderThickness = 1;
			nkImage2.FillColor = Color.Transparent;
			nkImage2.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
			nkImage2.LeftCapWidth = 3;
			nkImage2.Padding = new Padding(0);
			nkImage2.TopCapHeight = 4;
			this.btn_DataPath.MouseDownImage = nkImage2;
			nkImage3.BorderColor = Color.Silver;
			nkImage3.BorderThickness = 1;
			nkImage3.FillColor = Color.Transparent;
			nkImage3.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
			nkImage3.LeftCapWidth = 3;
			nkImage3.Padding = new Padding(0);
			nkImage3.TopCapHeight = 4;
			this.btn_DataPath.MouseOverImage = nkImage3;
			this.btn_DataPath.Name = "btn_DataPath";
			nkImage4.BorderColor = Color.White;
			nkImage4.BorderThickness = 1;
			nkImage4.FillColor = Color.Transparent;
			nkImage4.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
			nkImage4.LeftCapWidth = 3;
			nkImage4.Padding = new Padding(0);
			nkImage4.TopCapHeight = 4;
			this.btn_DataPath.NormalImage = nkImage4;
			this.btn_DataPath.ShadowColorFocused = Color.FromArgb(40, 0, 0, 0);
			this.btn_DataPath.ShadowColorMouseDown = Color.FromArgb(40, 0, 0, 0);
			this.btn_DataPath.ShadowColorMouseOver = Color.FromArgb(40, 0, 0, 0);
			this.btn_DataPath.ShadowColorNormal = Color.FromArgb(40, 0, 0, 0);
			this.btn_DataPath.ShadowOffsetFocused = new Point(0, 1);
			this.btn_DataPath.ShadowOffsetMouseDown = new Point(0, 1);
			this.btn_DataPath.ShadowOffsetMouseOver = new Point(0, 1);
			this.btn_DataPath.ShadowOffsetNormal = new Point(0, 1);
			this.btn_DataPath.Size = new System.Drawing.Size(29, 22);
			this.btn_DataPath.TabIndex = 13;
			this.btn_DataPath.Text = "...";
			this.btn_DataPath.TextPadding = new Padding(3);
			this.btn_DataPath.Click += new EventHandler(this.btn_DataPath_Click);
			// 
			// tb_DataPath
			// 
			this.tb_DataPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.tb_DataPath.Location = new Point(23, 25);
			this.tb_DataPath.Name = "tb_DataPath";
			this.tb_DataPath.Size = new System.Drawing.Size(460, 20);
			this.tb_DataPath.TabIndex = 12;
			this.tb_DataPath.Leave += new EventHandler(this.tb_DataPath_Leave);
			// 
			// lbl_DataPath
			// 
			this.lbl_DataPath.AutoSize = true;
			this.lbl_DataPath.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbl_DataPath.ForeColor = Color.White;
			this.lbl_DataPath.Location = new Point(20, 0);
			this.lbl_DataPath.Name = "lbl_DataPath";
			this.lbl_DataPath.Size = new System.Drawing.Size(0, 21);
			this.lbl_DataPath.TabIndex = 11;
			// 
			// DataPathControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.btn_DataPath);
			this.Controls.Add(this.tb_DataPath);
			this.Controls.Add(this.lbl_DataPath);
			this.Name = "DataPathControl";
			this.Size = new System.Drawing.Size(544, 53);
			this.Load += new EventHandler(this.DataPathControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Component Designer generated code
	}
}
