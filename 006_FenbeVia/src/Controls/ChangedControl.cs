/*
 * Shows one link in an installer mask and, when it is clicked, opens an RTF document named by the
 * template in a modal viewer. The template constructor checks the template and parameter, sets
 * HasCriticalError, and resolves the document path against the installer directory. The Load
 * handler takes the link colors from the template's mask objects. A click runs OpenFile, which
 * checks the resolved path and shows a message box instead when the file is missing, is not an
 * .rtf file, or the viewer throws.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Dialogs.WinForm;

using nKF.Controls;

#region Program.BeSafe

#pragma warning disable 0168, 0219

#endregion

namespace FenbeVia.Controls
{
	public class ChangedControl : UserControl, IInstallMaskControl
	{
		#region Constants

		//............. Fehlermeldungen
		private const string CLicenseFileError = "Das Dokument kann leider nicht angezeigt werden, keine Datei verfügbar!";

		#endregion Constants

		#region Fields

		private System.ComponentModel.IContainer components;

		private LinkLabel lbl_AGB_Text;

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

		/// <summary>
		/// Full path of the document. It stays empty unless the constructor had a usable template
		/// with a non-blank document name, and an empty path makes OpenFile show the error message.
		/// </summary>
		private string _rtfFile = string.Empty;

		public ChangedControl()
		{
			InitializeComponent();
			// Starts as critical, so a control made with this parameterless constructor and no
			// template is flagged; the template constructor computes the value again.
			HasCriticalError = true;
		}

		internal ChangedControl(IWinFormsTemplate template, Common.Types.InstallParameter parameter)
			: this()
		{
			Template = template;
			Parameter = parameter;

			// Only these three null checks count as critical. A missing document name is not
			// critical and just leaves _rtfFile empty.
			HasCriticalError = Template == null || Parameter == null || Template.MaskObjects == null;
			if (!HasCriticalError && !string.IsNullOrWhiteSpace(Template.WhatHasChangedRtfName))
			{
				// A relative name resolves under the installer directory. An absolute name
				// replaces the directory, because Path.Combine returns a rooted second part
				// unchanged.
				_rtfFile = Path.Combine(Program.InstallerDir.FullName, Template.WhatHasChangedRtfName);
			}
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
			{ return Anchor; }
			set
			{ Anchor = value; }
		}

		#endregion Interface

		/// <summary>
		///    Dokument im RTF-Viewer öffnen
		/// </summary>
		private void OpenFile()
		{
			// Returns silently, with no message, when the control was built without a template or
			// parameter.
			if (Template == null || Parameter == null)
			{
				return;
			}

			try
			{
				// The extension test lowercases the path first, so "Notes.RTF" is accepted while
				// "notes.txt" goes to the message box.
				if (!string.IsNullOrWhiteSpace(_rtfFile) && File.Exists(_rtfFile) && _rtfFile.ToLower().EndsWith(".rtf"))
				{
					// The viewer is modal and owned by Owner, so the owning window stays blocked
					// until the viewer closes.
					new RtfDocumentViewer(_rtfFile).ShowDialog(Owner);
				}
				else
				{ MessageBox.Show(Owner, CLicenseFileError, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information); }
			}
			catch
			{ MessageBox.Show(Owner, CLicenseFileError, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information); }
		}

		private void lbl_AGB_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFile();
		}

		#endregion Methods

		private void ChangedControl_Load(object sender, EventArgs e)
		{
			try
			{
				// A null Template or MaskObjects throws here, and the catch then gives all three
				// link states the same fallback color.
				lbl_AGB_Text.LinkColor = Template.MaskObjects.LinkColor;
				lbl_AGB_Text.VisitedLinkColor = Template.MaskObjects.VisitedLinkColor;
				lbl_AGB_Text.ActiveLinkColor = Template.MaskObjects.ActiveLinkColor;
			}
			catch
			{
				lbl_AGB_Text.LinkColor = System.Drawing.Color.LawnGreen;
				lbl_AGB_Text.VisitedLinkColor = System.Drawing.Color.LawnGreen;
				lbl_AGB_Text.ActiveLinkColor = System.Drawing.Color.LawnGreen;
			}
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

		private void InitializeComponent()
		{
			this.lbl_AGB_Text = new LinkLabel();
			this.SuspendLayout();
			// 
			// lbl_AGB_Text
			// 
			this.lbl_AGB_Text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_AGB_Text.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbl_AGB_Text.ForeColor = Color.White;
			this.lbl_AGB_Text.LinkColor = Color.FromArgb(255, 128, 0);
			this.lbl_AGB_Text.Location = new Point(23, 0);
			this.lbl_AGB_Text.Name = "lbl_AGB_Text";
			this.lbl_AGB_Text.Size = new System.Drawing.Size(500, 22);
			this.lbl_AGB_Text.TabIndex = 110;
			this.lbl_AGB_Text.TabStop = true;
			this.lbl_AGB_Text.Text = "Was hat sich geändert?";
			this.lbl_AGB_Text.TextAlign = ContentAlignment.MiddleLeft;
			this.lbl_AGB_Text.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbl_AGB_Text_LinkClicked);
			// 
			// ChangedControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lbl_AGB_Text);
			this.Name = "ChangedControl";
			this.Size = new System.Drawing.Size(544, 23);
			this.Load += new EventHandler(this.ChangedControl_Load);
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code
	}
}
