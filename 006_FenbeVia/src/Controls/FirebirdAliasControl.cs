/*
 * Collects a Firebird database alias and the directory that will hold the database file, for an
 * installer mask. Load fills both boxes and the default file name from the template.
 * CreateDatabaseFileName then joins the directory with that name into Filepath. Every change,
 * whether by browsing, leaving the path box or leaving the alias box, ends in
 * ControlConditionChangedEvent with a FirebirdAliasEventArgs carrying the alias text and Filepath.
 * Filepath is recomputed only from the directory box, so leaving the alias box reports the value
 * computed last.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Configuration.Utils;
using FenbeVia.Controls.ControlEventArgs;

using nKF.Controls;

#region Program.BeSafe

#pragma warning disable 0168, 0219

#endregion

namespace FenbeVia.Controls
{
	public class FirebirdAliasControl : UserControl, IInstallMaskControl
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		private nKButton btn_DataPath;

		private TextBox tb_DataPath;

		private Label lb_Description;

		private TextBox tb_Alias;

		private Label lb_Alias;

		private Label lb_Path;

		#endregion Fields

		#region Properties

		#region Interface

		public event EventHandler<EventArgs> ControlConditionChangedEvent;

		public Form Owner { get; set; }

		public float ScaleFactor { get; set; }

		public bool HasCriticalError { get; private set; }

		#endregion Interface

		private Configuration.Templates.WinForms.IWinFormsTemplate Template
		{
			get;
			set;
		}

		private Common.Types.InstallParameter Parameter
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the directory plus the default file name. It is empty when the directory box is
		/// blank or the join failed.
		/// </summary>
		private string Filepath
		{
			get;
			set;
		}

		/// <summary>
		/// File name taken from the template; it is set only in Load.
		/// </summary>
		private string DatabaseDefaultName
		{
			get;
			set;
		}

		#endregion Properties

		#region Constructors

		public FirebirdAliasControl()
		{
			InitializeComponent();
			HasCriticalError = true;
		}

		internal FirebirdAliasControl(IWinFormsTemplate template, Common.Types.InstallParameter parameter)
			: this()
		{
			Template = template;
			Parameter = parameter;

			// Unlike the other masks, this constructor reads nothing further from the template;
			// Load fills the fields.
			HasCriticalError = Template == null || Parameter == null || Template.MaskObjects == null;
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

				// The chosen folder is used as is, with no folder name appended, and the file path
				// is rebuilt from it.
				if (fbd.ShowDialog(Owner) == DialogResult.OK)
				{
					//............. Pfad in Textfeld übernehmen
					tb_DataPath.Text = fbd.SelectedPath;

					//............. Dateinamen aktualisieren
					CreateDatabaseFileName();
				}
			}
		}

		private void tb_Alias_Leave(object sender, EventArgs e)
		{
			//............. Eintrag bereinigen
			tb_Alias.Text = tb_Alias.Text.Trim();

			//............. Aliasname bereinigen
			if (!string.IsNullOrWhiteSpace(tb_Alias.Text))
			{
				// Cleaning applies only to non-blank text. A blank alias has been trimmed to an
				// empty string and is reported that way.
				tb_Alias.Text = InternalUtils.ToCleanAliasName(tb_Alias.Text);
			}

			if (ControlConditionChangedEvent != null)
			{
				// Passes the stored Filepath without recomputing it, because only the directory
				// determines the file path.
				ControlConditionChangedEvent(this, new FirebirdAliasEventArgs(tb_Alias.Text, Filepath));
			}
		}

		#endregion Methods

		/// <summary>
		/// Example: a directory box of " D:\DB " and the default name "main.fdb" give Filepath
		/// "D:\DB\main.fdb". A blank box gives an empty Filepath. The event is raised in every
		/// case.
		/// </summary>
		private void CreateDatabaseFileName()
		{
			//............. Dateipfad zurücksetzen
			Filepath = string.Empty;

			//............. Dateipfad aus Verzeichnis und Standardnamen bilden
			if (!string.IsNullOrWhiteSpace(tb_DataPath.Text))
			{
				// Path.Combine throws on a null part, such as DatabaseDefaultName before Load has
				// run. The catch then clears the directory box as well as Filepath.
				try
				{
					Filepath = Path.Combine(tb_DataPath.Text.Trim(), DatabaseDefaultName);
				}
				catch
				{
					//............. Ungültigen Pfad verwerfen
					Filepath = tb_DataPath.Text = string.Empty;
				}
			}

			if (ControlConditionChangedEvent != null)
			{
				ControlConditionChangedEvent(this, new FirebirdAliasEventArgs(tb_Alias.Text, Filepath));
			}
		}

		/// <summary>
		/// Trims first, so the text shown and the file path built from it agree.
		/// </summary>
		private void tb_DataPath_Leave(object sender, EventArgs e)
		{
			//............. Bereinigen
			tb_DataPath.Text = tb_DataPath.Text.Trim();

			//............. Datenbankdatei bereitstellen
			CreateDatabaseFileName();
		}

		private void FirebirdAliasControl_Load(object sender, EventArgs e)
		{
			// A control built without a template has no defaults to show.
			if (Template == null)
			{
				return;
			}

			//............. Pfad setzen
			tb_DataPath.Text = Path.Combine(Template.MaskObjects.DefaultDatabasePath, Template.MaskObjects.DefaultDatabaseFolder);

			// Must be set before the CreateDatabaseFileName call below; otherwise the join fails
			// and the directory box is cleared.
			DatabaseDefaultName = Template.MaskObjects.DefaultDatabaseFileName;

			// Setting Text in code raises no Leave, so the default alias is not passed through
			// ToCleanAliasName until the user leaves the box.
			tb_Alias.Text = Template.MaskObjects.DefaultDatabaseAliasName;

			//............. einmal aufrufen
			CreateDatabaseFileName();
		}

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
		/// The alias box is limited to 16 characters by MaxLength. The layout stacks the
		/// description, then the alias row, then the path row with its browse button.
		/// </summary>
		private void InitializeComponent()
		{
			nKF.Picture.nKImage nkImage1 = new nKF.Picture.nKImage();
			nKF.Picture.nKImage nkImage2 = new nKF.Picture.nKImage();
			nKF.Picture.nKImage nkImage3 = new nKF.Picture.nKImage();
			nKF.Picture.nKImage nkImage4 = new nKF.Picture.nKImage();
			this.btn_DataPath = new nKButton();
			this.tb_DataPath = new TextBox();
			this.lb_Description = new Label();
			this.tb_Alias = new TextBox();
			this.lb_Alias = new Label();
			this.lb_Path = new Label();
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
			this.btn_DataPath.Location = new Point(490, 85);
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
			this.btn_DataPath.TabIndex = 16;
			this.btn_DataPath.Text = "...";
			this.btn_DataPath.TextPadding = new Padding(3);
			this.btn_DataPath.Click += new EventHandler(this.btn_DataPath_Click);
			// 
			// tb_DataPath
			// 
			this.tb_DataPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.tb_DataPath.Location = new Point(23, 85);
			this.tb_DataPath.Name = "tb_DataPath";
			this.tb_DataPath.Size = new System.Drawing.Size(454, 20);
			this.tb_DataPath.TabIndex = 15;
			this.tb_DataPath.Leave += new EventHandler(this.tb_DataPath_Leave);
			// 
			// lb_Description
			// 
			this.lb_Description.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lb_Description.Font = new Font("Segoe UI", 9F);
			this.lb_Description.ForeColor = Color.White;
			this.lb_Description.Location = new Point(23, 0);
			this.lb_Description.Name = "lb_Description";
			this.lb_Description.Size = new System.Drawing.Size(508, 35);
			this.lb_Description.TabIndex = 14;
			this.lb_Description.Text = "Aliasname und Pfad für Ihre Datenbank festlegen. Unter dem angegebenen \r\nPfad wird eine Datenbank mit dem Standardnamen angelegt.";
			// 
			// tb_Alias
			// 
			this.tb_Alias.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_Alias.Location = new Point(162, 38);
			this.tb_Alias.MaxLength = 16;
			this.tb_Alias.Name = "tb_Alias";
			this.tb_Alias.Size = new System.Drawing.Size(315, 20);
			this.tb_Alias.TabIndex = 17;
			this.tb_Alias.Leave += new EventHandler(this.tb_Alias_Leave);
			// 
			// lb_Alias
			// 
			this.lb_Alias.AutoSize = true;
			this.lb_Alias.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lb_Alias.ForeColor = Color.White;
			this.lb_Alias.Location = new Point(22, 35);
			this.lb_Alias.Name = "lb_Alias";
			this.lb_Alias.Size = new System.Drawing.Size(94, 21);
			this.lb_Alias.TabIndex = 18;
			this.lb_Alias.Text = "Alias-Name:";
			// 
			// lb_Path
			// 
			this.lb_Path.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lb_Path.AutoSize = true;
			this.lb_Path.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lb_Path.ForeColor = Color.White;
			this.lb_Path.Location = new Point(20, 61);
			this.lb_Path.Name = "lb_Path";
			this.lb_Path.Size = new System.Drawing.Size(242, 21);
			this.lb_Path.TabIndex = 21;
			this.lb_Path.Text = "Pfad zum Datenbank-Verzeichnis:";
			// 
			// FirebirdAliasControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tb_Alias);
			this.Controls.Add(this.btn_DataPath);
			this.Controls.Add(this.tb_DataPath);
			this.Controls.Add(this.lb_Description);
			this.Controls.Add(this.lb_Alias);
			this.Controls.Add(this.lb_Path);
			this.Name = "FirebirdAliasControl";
			this.Size = new System.Drawing.Size(544, 116);
			this.Load += new EventHandler(this.FirebirdAliasControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Component Designer generated code
	}
}
