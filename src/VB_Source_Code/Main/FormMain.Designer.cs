using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Mifare_NDEF_Sample_Code
{
	[DesignerGenerated]
	public class FormMain : Form
	{
		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("ButtonUriEncodeUri")]
		private Button _ButtonUriEncodeUri;

		[AccessedThroughProperty("tabPage5")]
		private TabPage _tabPage5;

		[AccessedThroughProperty("label20")]
		private Label _label20;

		[AccessedThroughProperty("RadioButtonUtf16")]
		private RadioButton _RadioButtonUtf16;

		[AccessedThroughProperty("RadioButtonUtf8")]
		private RadioButton _RadioButtonUtf8;

		[AccessedThroughProperty("ButtonTextEncodeText")]
		private Button _ButtonTextEncodeText;

		[AccessedThroughProperty("label16")]
		private Label _label16;

		[AccessedThroughProperty("TextBoxTextMessage")]
		private TextBox _TextBoxTextMessage;

		[AccessedThroughProperty("ComboBoxTextLanguage")]
		private ComboBox _ComboBoxTextLanguage;

		[AccessedThroughProperty("label15")]
		private Label _label15;

		[AccessedThroughProperty("label19")]
		private Label _label19;

		[AccessedThroughProperty("tabPage6")]
		private TabPage _tabPage6;

		[AccessedThroughProperty("label18")]
		private Label _label18;

		[AccessedThroughProperty("ComboBoxUriPrefix")]
		private ComboBox _ComboBoxUriPrefix;

		[AccessedThroughProperty("TextBoxUriUri")]
		private TextBox _TextBoxUriUri;

		[AccessedThroughProperty("label17")]
		private Label _label17;

		[AccessedThroughProperty("labelCountURI")]
		private Label _labelCountURI;

		[AccessedThroughProperty("labelCountTitle")]
		private Label _labelCountTitle;

		[AccessedThroughProperty("ButtonSmartPosterEncodeMessage")]
		private Button _ButtonSmartPosterEncodeMessage;

		[AccessedThroughProperty("label14")]
		private Label _label14;

		[AccessedThroughProperty("LabelVCardSur")]
		private Label _LabelVCardSur;

		[AccessedThroughProperty("labelDataCount")]
		private Label _labelDataCount;

		[AccessedThroughProperty("label21")]
		private Label _label21;

		[AccessedThroughProperty("TextBoxLastName")]
		private TextBox _TextBoxLastName;

		[AccessedThroughProperty("RichTextBoxEncodedNdefMessage")]
		private RichTextBox _RichTextBoxEncodedNdefMessage;

		[AccessedThroughProperty("LabelVCardMiddle")]
		private Label _LabelVCardMiddle;

		[AccessedThroughProperty("tabPage1")]
		private TabPage _tabPage1;

		[AccessedThroughProperty("TextBoxMiddleName")]
		private TextBox _TextBoxMiddleName;

		[AccessedThroughProperty("TextBoxGivenName")]
		private TextBox _TextBoxGivenName;

		[AccessedThroughProperty("ButtonEncodevCard")]
		private Button _ButtonEncodevCard;

		[AccessedThroughProperty("LabelVCardGiven")]
		private Label _LabelVCardGiven;

		[AccessedThroughProperty("ComboBoxSmartPosterPrefixURI")]
		private ComboBox _ComboBoxSmartPosterPrefixURI;

		[AccessedThroughProperty("ComboBoxSmartPosterAction")]
		private ComboBox _ComboBoxSmartPosterAction;

		[AccessedThroughProperty("label12")]
		private Label _label12;

		[AccessedThroughProperty("TabControlMain")]
		private TabControl _TabControlMain;

		[AccessedThroughProperty("tabPage4")]
		private TabPage _tabPage4;

		[AccessedThroughProperty("TextBoxSmartPosterURI")]
		private TextBox _TextBoxSmartPosterURI;

		[AccessedThroughProperty("label11")]
		private Label _label11;

		[AccessedThroughProperty("TextBoxSmartPosterTitle")]
		private TextBox _TextBoxSmartPosterTitle;

		[AccessedThroughProperty("ComboBoxSmartPosterTitleLanguage")]
		private ComboBox _ComboBoxSmartPosterTitleLanguage;

		[AccessedThroughProperty("label9")]
		private Label _label9;

		[AccessedThroughProperty("ButtonInitialize")]
		private Button _ButtonInitialize;

		[AccessedThroughProperty("ComboBoxReaderList")]
		private ComboBox _ComboBoxReaderList;

		[AccessedThroughProperty("RichTextBoxApduLogs")]
		private RichTextBox _RichTextBoxApduLogs;

		[AccessedThroughProperty("ButtonConnect")]
		private Button _ButtonConnect;

		[AccessedThroughProperty("label1")]
		private Label _label1;

		[AccessedThroughProperty("ButtonExit")]
		private Button _ButtonExit;

		[AccessedThroughProperty("ButtonClearLogs")]
		private Button _ButtonClearLogs;

		[AccessedThroughProperty("ButtonReset")]
		private Button _ButtonReset;

		[AccessedThroughProperty("ButtonWriteToCard")]
		private Button _ButtonWriteToCard;

		[AccessedThroughProperty("ButtonReadFromCard")]
		private Button _ButtonReadFromCard;

		private Mifare_Change_Key.ReaderFunctions _readerFunctions;

		private Ntag203 _ntag203;

		private Ralnono.Readers.Pcsc.CardSelector _cardSelector;

		private string _cardName;

		private int _maximumInputLength;

		private const byte BLOCK_3 = 3;

		private const byte WRITEREAD_LEN = 16;

		public FormMain()
		{
			base.Load += new System.EventHandler(this.FormMain_Load);
			this._cardName = "";
			this._maximumInputLength = 141;
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.ButtonUriEncodeUri = new System.Windows.Forms.Button();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label20 = new System.Windows.Forms.Label();
			this.RadioButtonUtf16 = new System.Windows.Forms.RadioButton();
			this.RadioButtonUtf8 = new System.Windows.Forms.RadioButton();
			this.ButtonTextEncodeText = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.TextBoxTextMessage = new System.Windows.Forms.TextBox();
			this.ComboBoxTextLanguage = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.label18 = new System.Windows.Forms.Label();
			this.ComboBoxUriPrefix = new System.Windows.Forms.ComboBox();
			this.TextBoxUriUri = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.labelCountURI = new System.Windows.Forms.Label();
			this.labelCountTitle = new System.Windows.Forms.Label();
			this.ButtonSmartPosterEncodeMessage = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.LabelVCardSur = new System.Windows.Forms.Label();
			this.labelDataCount = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.TextBoxLastName = new System.Windows.Forms.TextBox();
			this.RichTextBoxEncodedNdefMessage = new System.Windows.Forms.RichTextBox();
			this.LabelVCardMiddle = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.TextBoxMiddleName = new System.Windows.Forms.TextBox();
			this.TextBoxGivenName = new System.Windows.Forms.TextBox();
			this.ButtonEncodevCard = new System.Windows.Forms.Button();
			this.LabelVCardGiven = new System.Windows.Forms.Label();
			this.ComboBoxSmartPosterPrefixURI = new System.Windows.Forms.ComboBox();
			this.ComboBoxSmartPosterAction = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TabControlMain = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.TextBoxSmartPosterURI = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.TextBoxSmartPosterTitle = new System.Windows.Forms.TextBox();
			this.ComboBoxSmartPosterTitleLanguage = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.ButtonInitialize = new System.Windows.Forms.Button();
			this.ComboBoxReaderList = new System.Windows.Forms.ComboBox();
			this.RichTextBoxApduLogs = new System.Windows.Forms.RichTextBox();
			this.ButtonConnect = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.ButtonExit = new System.Windows.Forms.Button();
			this.ButtonClearLogs = new System.Windows.Forms.Button();
			this.ButtonReset = new System.Windows.Forms.Button();
			this.ButtonWriteToCard = new System.Windows.Forms.Button();
			this.ButtonReadFromCard = new System.Windows.Forms.Button();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.TabControlMain.SuspendLayout();
			this.tabPage4.SuspendLayout();
			base.SuspendLayout();
			this.ButtonUriEncodeUri.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.ButtonUriEncodeUri.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonUriEncodeUri.Location = new System.Drawing.Point(218, 130);
			this.ButtonUriEncodeUri.Name = "ButtonUriEncodeUri";
			this.ButtonUriEncodeUri.Size = new System.Drawing.Size(171, 24);
			this.ButtonUriEncodeUri.TabIndex = 12;
			this.ButtonUriEncodeUri.Text = "Encode URI";
			this.ButtonUriEncodeUri.UseVisualStyleBackColor = true;
			this.tabPage5.Controls.Add(this.label20);
			this.tabPage5.Controls.Add(this.RadioButtonUtf16);
			this.tabPage5.Controls.Add(this.RadioButtonUtf8);
			this.tabPage5.Controls.Add(this.ButtonTextEncodeText);
			this.tabPage5.Controls.Add(this.label16);
			this.tabPage5.Controls.Add(this.TextBoxTextMessage);
			this.tabPage5.Controls.Add(this.ComboBoxTextLanguage);
			this.tabPage5.Controls.Add(this.label15);
			this.tabPage5.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabPage5.Location = new System.Drawing.Point(4, 23);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(405, 164);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Text";
			this.tabPage5.UseVisualStyleBackColor = true;
			this.label20.AutoSize = true;
			this.label20.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label20.Location = new System.Drawing.Point(30, 130);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(112, 14);
			this.label20.TabIndex = 14;
			this.label20.Text = "* Required fields";
			this.RadioButtonUtf16.AutoSize = true;
			this.RadioButtonUtf16.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RadioButtonUtf16.Location = new System.Drawing.Point(290, 28);
			this.RadioButtonUtf16.Name = "RadioButtonUtf16";
			this.RadioButtonUtf16.Size = new System.Drawing.Size(68, 18);
			this.RadioButtonUtf16.TabIndex = 11;
			this.RadioButtonUtf16.Text = "UTF 16";
			this.RadioButtonUtf16.UseVisualStyleBackColor = true;
			this.RadioButtonUtf8.AutoSize = true;
			this.RadioButtonUtf8.Checked = true;
			this.RadioButtonUtf8.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RadioButtonUtf8.Location = new System.Drawing.Point(201, 28);
			this.RadioButtonUtf8.Name = "RadioButtonUtf8";
			this.RadioButtonUtf8.Size = new System.Drawing.Size(60, 18);
			this.RadioButtonUtf8.TabIndex = 10;
			this.RadioButtonUtf8.TabStop = true;
			this.RadioButtonUtf8.Text = "UTF 8";
			this.RadioButtonUtf8.UseVisualStyleBackColor = true;
			this.ButtonTextEncodeText.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.ButtonTextEncodeText.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonTextEncodeText.Location = new System.Drawing.Point(218, 130);
			this.ButtonTextEncodeText.Name = "ButtonTextEncodeText";
			this.ButtonTextEncodeText.Size = new System.Drawing.Size(171, 24);
			this.ButtonTextEncodeText.TabIndex = 9;
			this.ButtonTextEncodeText.Text = "Encode Text";
			this.ButtonTextEncodeText.UseVisualStyleBackColor = true;
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label16.Location = new System.Drawing.Point(5, 62);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(71, 14);
			this.label16.TabIndex = 6;
			this.label16.Text = "*Message";
			this.TextBoxTextMessage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxTextMessage.Location = new System.Drawing.Point(82, 59);
			this.TextBoxTextMessage.MaxLength = 134;
			this.TextBoxTextMessage.Multiline = true;
			this.TextBoxTextMessage.Name = "TextBoxTextMessage";
			this.TextBoxTextMessage.Size = new System.Drawing.Size(307, 55);
			this.TextBoxTextMessage.TabIndex = 5;
			this.TextBoxTextMessage.Text = "Hello World!";
			this.ComboBoxTextLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxTextLanguage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ComboBoxTextLanguage.FormattingEnabled = true;
			this.ComboBoxTextLanguage.Items.AddRange(new object[]
			{
				"en",
				"zn-CN",
				"de"
			});
			this.ComboBoxTextLanguage.Location = new System.Drawing.Point(82, 27);
			this.ComboBoxTextLanguage.Name = "ComboBoxTextLanguage";
			this.ComboBoxTextLanguage.Size = new System.Drawing.Size(104, 22);
			this.ComboBoxTextLanguage.TabIndex = 4;
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label15.Location = new System.Drawing.Point(5, 31);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(70, 14);
			this.label15.TabIndex = 3;
			this.label15.Text = "Language";
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label19.Location = new System.Drawing.Point(18, 135);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(112, 14);
			this.label19.TabIndex = 13;
			this.label19.Text = "* Required fields";
			this.tabPage6.Controls.Add(this.label19);
			this.tabPage6.Controls.Add(this.ButtonUriEncodeUri);
			this.tabPage6.Controls.Add(this.label18);
			this.tabPage6.Controls.Add(this.ComboBoxUriPrefix);
			this.tabPage6.Controls.Add(this.TextBoxUriUri);
			this.tabPage6.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabPage6.Location = new System.Drawing.Point(4, 23);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(405, 164);
			this.tabPage6.TabIndex = 2;
			this.tabPage6.Text = "URI";
			this.tabPage6.UseVisualStyleBackColor = true;
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label18.Location = new System.Drawing.Point(12, 20);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(227, 14);
			this.label18.TabIndex = 11;
			this.label18.Text = "*Uniform Resource Identifier (URI):";
			this.ComboBoxUriPrefix.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxUriPrefix.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ComboBoxUriPrefix.FormattingEnabled = true;
			this.ComboBoxUriPrefix.Items.AddRange(new object[]
			{
				"None",
				"http://www.",
				"https://www.",
				"http://",
				"https://",
				"tel:",
				"mailto:"
			});
			this.ComboBoxUriPrefix.Location = new System.Drawing.Point(8, 47);
			this.ComboBoxUriPrefix.Name = "ComboBoxUriPrefix";
			this.ComboBoxUriPrefix.Size = new System.Drawing.Size(104, 22);
			this.ComboBoxUriPrefix.TabIndex = 10;
			this.TextBoxUriUri.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxUriUri.Location = new System.Drawing.Point(120, 47);
			this.TextBoxUriUri.MaxLength = 136;
			this.TextBoxUriUri.Name = "TextBoxUriUri";
			this.TextBoxUriUri.Size = new System.Drawing.Size(269, 22);
			this.TextBoxUriUri.TabIndex = 9;
			this.TextBoxUriUri.Text = "http://www.contoso.example";
			this.label17.AutoSize = true;
			this.label17.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label17.Location = new System.Drawing.Point(12, 135);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(112, 14);
			this.label17.TabIndex = 11;
			this.label17.Text = "* Required fields";
			this.labelCountURI.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelCountURI.Location = new System.Drawing.Point(400, 63);
			this.labelCountURI.Name = "labelCountURI";
			this.labelCountURI.Size = new System.Drawing.Size(28, 13);
			this.labelCountURI.TabIndex = 10;
			this.labelCountURI.Visible = false;
			this.labelCountTitle.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelCountTitle.Location = new System.Drawing.Point(400, 35);
			this.labelCountTitle.Name = "labelCountTitle";
			this.labelCountTitle.Size = new System.Drawing.Size(28, 13);
			this.labelCountTitle.TabIndex = 9;
			this.labelCountTitle.Visible = false;
			this.ButtonSmartPosterEncodeMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.ButtonSmartPosterEncodeMessage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonSmartPosterEncodeMessage.Location = new System.Drawing.Point(218, 130);
			this.ButtonSmartPosterEncodeMessage.Name = "ButtonSmartPosterEncodeMessage";
			this.ButtonSmartPosterEncodeMessage.Size = new System.Drawing.Size(171, 24);
			this.ButtonSmartPosterEncodeMessage.TabIndex = 8;
			this.ButtonSmartPosterEncodeMessage.Text = "Encode Smart Poster";
			this.ButtonSmartPosterEncodeMessage.UseVisualStyleBackColor = true;
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label14.Location = new System.Drawing.Point(429, 5);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 14);
			this.label14.TabIndex = 31;
			this.label14.Text = "APDU Logs:";
			this.LabelVCardSur.AutoSize = true;
			this.LabelVCardSur.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelVCardSur.Location = new System.Drawing.Point(8, 80);
			this.LabelVCardSur.Name = "LabelVCardSur";
			this.LabelVCardSur.Size = new System.Drawing.Size(74, 16);
			this.LabelVCardSur.TabIndex = 28;
			this.LabelVCardSur.Text = "*Surname";
			this.labelDataCount.AutoSize = true;
			this.labelDataCount.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelDataCount.Location = new System.Drawing.Point(3, 288);
			this.labelDataCount.Name = "labelDataCount";
			this.labelDataCount.Size = new System.Drawing.Size(105, 14);
			this.labelDataCount.TabIndex = 30;
			this.labelDataCount.Text = "NDEF Message:";
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label21.Location = new System.Drawing.Point(18, 130);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(112, 14);
			this.label21.TabIndex = 29;
			this.label21.Text = "* Required fields";
			this.TextBoxLastName.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxLastName.Location = new System.Drawing.Point(109, 77);
			this.TextBoxLastName.MaxLength = 20;
			this.TextBoxLastName.Name = "TextBoxLastName";
			this.TextBoxLastName.Size = new System.Drawing.Size(280, 23);
			this.TextBoxLastName.TabIndex = 27;
			this.TextBoxLastName.Text = "Surname";
			this.RichTextBoxEncodedNdefMessage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RichTextBoxEncodedNdefMessage.Location = new System.Drawing.Point(3, 304);
			this.RichTextBoxEncodedNdefMessage.Name = "RichTextBoxEncodedNdefMessage";
			this.RichTextBoxEncodedNdefMessage.ReadOnly = true;
			this.RichTextBoxEncodedNdefMessage.Size = new System.Drawing.Size(413, 119);
			this.RichTextBoxEncodedNdefMessage.TabIndex = 29;
			this.RichTextBoxEncodedNdefMessage.Text = "";
			this.LabelVCardMiddle.AutoSize = true;
			this.LabelVCardMiddle.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelVCardMiddle.Location = new System.Drawing.Point(8, 50);
			this.LabelVCardMiddle.Name = "LabelVCardMiddle";
			this.LabelVCardMiddle.Size = new System.Drawing.Size(90, 16);
			this.LabelVCardMiddle.TabIndex = 26;
			this.LabelVCardMiddle.Text = "Middle Name";
			this.tabPage1.Controls.Add(this.label21);
			this.tabPage1.Controls.Add(this.LabelVCardSur);
			this.tabPage1.Controls.Add(this.TextBoxLastName);
			this.tabPage1.Controls.Add(this.LabelVCardMiddle);
			this.tabPage1.Controls.Add(this.TextBoxMiddleName);
			this.tabPage1.Controls.Add(this.TextBoxGivenName);
			this.tabPage1.Controls.Add(this.ButtonEncodevCard);
			this.tabPage1.Controls.Add(this.LabelVCardGiven);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(405, 164);
			this.tabPage1.TabIndex = 3;
			this.tabPage1.Text = "vCard";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.TextBoxMiddleName.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxMiddleName.Location = new System.Drawing.Point(109, 47);
			this.TextBoxMiddleName.MaxLength = 20;
			this.TextBoxMiddleName.Name = "TextBoxMiddleName";
			this.TextBoxMiddleName.Size = new System.Drawing.Size(280, 23);
			this.TextBoxMiddleName.TabIndex = 25;
			this.TextBoxMiddleName.Text = "Middle Name";
			this.TextBoxGivenName.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxGivenName.Location = new System.Drawing.Point(109, 17);
			this.TextBoxGivenName.MaxLength = 20;
			this.TextBoxGivenName.Name = "TextBoxGivenName";
			this.TextBoxGivenName.Size = new System.Drawing.Size(280, 23);
			this.TextBoxGivenName.TabIndex = 24;
			this.TextBoxGivenName.Text = "Given Name";
			this.ButtonEncodevCard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.ButtonEncodevCard.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonEncodevCard.Location = new System.Drawing.Point(218, 130);
			this.ButtonEncodevCard.Name = "ButtonEncodevCard";
			this.ButtonEncodevCard.Size = new System.Drawing.Size(171, 24);
			this.ButtonEncodevCard.TabIndex = 23;
			this.ButtonEncodevCard.Text = "Encode vCard";
			this.ButtonEncodevCard.UseVisualStyleBackColor = true;
			this.LabelVCardGiven.AutoSize = true;
			this.LabelVCardGiven.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelVCardGiven.Location = new System.Drawing.Point(8, 20);
			this.LabelVCardGiven.Name = "LabelVCardGiven";
			this.LabelVCardGiven.Size = new System.Drawing.Size(94, 16);
			this.LabelVCardGiven.TabIndex = 22;
			this.LabelVCardGiven.Text = "*Given Name";
			this.ComboBoxSmartPosterPrefixURI.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxSmartPosterPrefixURI.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ComboBoxSmartPosterPrefixURI.FormattingEnabled = true;
			this.ComboBoxSmartPosterPrefixURI.Items.AddRange(new object[]
			{
				"None",
				"http://www.",
				"https://www.",
				"http://",
				"https://",
				"tel:",
				"mailto:"
			});
			this.ComboBoxSmartPosterPrefixURI.Location = new System.Drawing.Point(63, 60);
			this.ComboBoxSmartPosterPrefixURI.Name = "ComboBoxSmartPosterPrefixURI";
			this.ComboBoxSmartPosterPrefixURI.Size = new System.Drawing.Size(104, 22);
			this.ComboBoxSmartPosterPrefixURI.TabIndex = 7;
			this.ComboBoxSmartPosterAction.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxSmartPosterAction.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ComboBoxSmartPosterAction.FormattingEnabled = true;
			this.ComboBoxSmartPosterAction.Items.AddRange(new object[]
			{
				"No Action",
				"Do the action",
				"Save For Later",
				"Open for editing"
			});
			this.ComboBoxSmartPosterAction.Location = new System.Drawing.Point(63, 93);
			this.ComboBoxSmartPosterAction.Name = "ComboBoxSmartPosterAction";
			this.ComboBoxSmartPosterAction.Size = new System.Drawing.Size(326, 22);
			this.ComboBoxSmartPosterAction.TabIndex = 6;
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label12.Location = new System.Drawing.Point(12, 96);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(45, 14);
			this.label12.TabIndex = 5;
			this.label12.Text = "Action";
			this.TabControlMain.Controls.Add(this.tabPage4);
			this.TabControlMain.Controls.Add(this.tabPage6);
			this.TabControlMain.Controls.Add(this.tabPage5);
			this.TabControlMain.Controls.Add(this.tabPage1);
			this.TabControlMain.Enabled = false;
			this.TabControlMain.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TabControlMain.Location = new System.Drawing.Point(3, 94);
			this.TabControlMain.Name = "TabControlMain";
			this.TabControlMain.SelectedIndex = 0;
			this.TabControlMain.Size = new System.Drawing.Size(413, 191);
			this.TabControlMain.TabIndex = 20;
			this.tabPage4.Controls.Add(this.label17);
			this.tabPage4.Controls.Add(this.labelCountURI);
			this.tabPage4.Controls.Add(this.labelCountTitle);
			this.tabPage4.Controls.Add(this.ButtonSmartPosterEncodeMessage);
			this.tabPage4.Controls.Add(this.ComboBoxSmartPosterPrefixURI);
			this.tabPage4.Controls.Add(this.ComboBoxSmartPosterAction);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.TextBoxSmartPosterURI);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.TextBoxSmartPosterTitle);
			this.tabPage4.Controls.Add(this.ComboBoxSmartPosterTitleLanguage);
			this.tabPage4.Controls.Add(this.label9);
			this.tabPage4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(405, 164);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "Smart Poster";
			this.tabPage4.UseVisualStyleBackColor = true;
			this.TextBoxSmartPosterURI.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxSmartPosterURI.Location = new System.Drawing.Point(175, 60);
			this.TextBoxSmartPosterURI.MaxLength = 141;
			this.TextBoxSmartPosterURI.Name = "TextBoxSmartPosterURI";
			this.TextBoxSmartPosterURI.Size = new System.Drawing.Size(216, 22);
			this.TextBoxSmartPosterURI.TabIndex = 4;
			this.TextBoxSmartPosterURI.Text = "http://www.contoso.example";
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label11.Location = new System.Drawing.Point(12, 63);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(37, 14);
			this.label11.TabIndex = 3;
			this.label11.Text = "*URI";
			this.TextBoxSmartPosterTitle.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxSmartPosterTitle.Location = new System.Drawing.Point(175, 31);
			this.TextBoxSmartPosterTitle.MaxLength = 141;
			this.TextBoxSmartPosterTitle.Name = "TextBoxSmartPosterTitle";
			this.TextBoxSmartPosterTitle.Size = new System.Drawing.Size(216, 22);
			this.TextBoxSmartPosterTitle.TabIndex = 2;
			this.TextBoxSmartPosterTitle.Text = "Contoso Tag Works";
			this.ComboBoxSmartPosterTitleLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxSmartPosterTitleLanguage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ComboBoxSmartPosterTitleLanguage.FormattingEnabled = true;
			this.ComboBoxSmartPosterTitleLanguage.Items.AddRange(new object[]
			{
				"en",
				"zn-CN",
				"de"
			});
			this.ComboBoxSmartPosterTitleLanguage.Location = new System.Drawing.Point(63, 31);
			this.ComboBoxSmartPosterTitleLanguage.Name = "ComboBoxSmartPosterTitleLanguage";
			this.ComboBoxSmartPosterTitleLanguage.Size = new System.Drawing.Size(104, 22);
			this.ComboBoxSmartPosterTitleLanguage.TabIndex = 1;
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new System.Drawing.Point(12, 34);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 14);
			this.label9.TabIndex = 0;
			this.label9.Text = "Title";
			this.ButtonInitialize.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonInitialize.Location = new System.Drawing.Point(7, 50);
			this.ButtonInitialize.Name = "ButtonInitialize";
			this.ButtonInitialize.Size = new System.Drawing.Size(130, 26);
			this.ButtonInitialize.TabIndex = 32;
			this.ButtonInitialize.Text = "Initialize";
			this.ButtonInitialize.UseVisualStyleBackColor = true;
			this.ComboBoxReaderList.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxReaderList.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ComboBoxReaderList.FormattingEnabled = true;
			this.ComboBoxReaderList.Location = new System.Drawing.Point(7, 22);
			this.ComboBoxReaderList.Name = "ComboBoxReaderList";
			this.ComboBoxReaderList.Size = new System.Drawing.Size(409, 22);
			this.ComboBoxReaderList.TabIndex = 27;
			this.RichTextBoxApduLogs.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.RichTextBoxApduLogs.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RichTextBoxApduLogs.Location = new System.Drawing.Point(429, 22);
			this.RichTextBoxApduLogs.Name = "RichTextBoxApduLogs";
			this.RichTextBoxApduLogs.ReadOnly = true;
			this.RichTextBoxApduLogs.Size = new System.Drawing.Size(400, 401);
			this.RichTextBoxApduLogs.TabIndex = 22;
			this.RichTextBoxApduLogs.Text = "";
			this.ButtonConnect.Enabled = false;
			this.ButtonConnect.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonConnect.Location = new System.Drawing.Point(286, 50);
			this.ButtonConnect.Name = "ButtonConnect";
			this.ButtonConnect.Size = new System.Drawing.Size(130, 26);
			this.ButtonConnect.TabIndex = 28;
			this.ButtonConnect.Text = "Connect";
			this.ButtonConnect.UseVisualStyleBackColor = true;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(7, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(99, 14);
			this.label1.TabIndex = 26;
			this.label1.Text = "Select Reader:";
			this.ButtonExit.DialogResult = DialogResult.Cancel;
			this.ButtonExit.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonExit.Location = new System.Drawing.Point(700, 431);
			this.ButtonExit.Name = "ButtonExit";
			this.ButtonExit.Size = new System.Drawing.Size(130, 26);
			this.ButtonExit.TabIndex = 25;
			this.ButtonExit.Text = "Quit";
			this.ButtonExit.UseVisualStyleBackColor = true;
			this.ButtonClearLogs.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonClearLogs.Location = new System.Drawing.Point(428, 431);
			this.ButtonClearLogs.Name = "ButtonClearLogs";
			this.ButtonClearLogs.Size = new System.Drawing.Size(130, 26);
			this.ButtonClearLogs.TabIndex = 24;
			this.ButtonClearLogs.Text = "Clear";
			this.ButtonClearLogs.UseVisualStyleBackColor = true;
			this.ButtonReset.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonReset.Location = new System.Drawing.Point(564, 431);
			this.ButtonReset.Name = "ButtonReset";
			this.ButtonReset.Size = new System.Drawing.Size(130, 26);
			this.ButtonReset.TabIndex = 23;
			this.ButtonReset.Text = "Reset";
			this.ButtonReset.UseVisualStyleBackColor = true;
			this.ButtonWriteToCard.Enabled = false;
			this.ButtonWriteToCard.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonWriteToCard.Location = new System.Drawing.Point(3, 431);
			this.ButtonWriteToCard.Name = "ButtonWriteToCard";
			this.ButtonWriteToCard.Size = new System.Drawing.Size(123, 28);
			this.ButtonWriteToCard.TabIndex = 3;
			this.ButtonWriteToCard.Text = "Write to Card";
			this.ButtonWriteToCard.UseVisualStyleBackColor = true;
			this.ButtonReadFromCard.Enabled = false;
			this.ButtonReadFromCard.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ButtonReadFromCard.Location = new System.Drawing.Point(291, 431);
			this.ButtonReadFromCard.Name = "ButtonReadFromCard";
			this.ButtonReadFromCard.Size = new System.Drawing.Size(125, 28);
			this.ButtonReadFromCard.TabIndex = 16;
			this.ButtonReadFromCard.Text = "Read from Card";
			this.ButtonReadFromCard.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(834, 466);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.ButtonReadFromCard);
			base.Controls.Add(this.labelDataCount);
			base.Controls.Add(this.RichTextBoxEncodedNdefMessage);
			base.Controls.Add(this.TabControlMain);
			base.Controls.Add(this.ButtonInitialize);
			base.Controls.Add(this.ComboBoxReaderList);
			base.Controls.Add(this.RichTextBoxApduLogs);
			base.Controls.Add(this.ButtonConnect);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.ButtonExit);
			base.Controls.Add(this.ButtonClearLogs);
			base.Controls.Add(this.ButtonReset);
			base.Controls.Add(this.ButtonWriteToCard);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon"));
			base.MaximizeBox = false;
			base.Name = "FormMain";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "NTAG203 NDEF Sample Code";
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.TabControlMain.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private Button ButtonUriEncodeUri
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonUriEncodeUri;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonUriEncodeUri_Click);
				if (this._ButtonUriEncodeUri != null)
				{
					this._ButtonUriEncodeUri.Click -= handler;
				}
				this._ButtonUriEncodeUri = value;
				if (this._ButtonUriEncodeUri != null)
				{
					this._ButtonUriEncodeUri.Click += handler;
				}
			}
		}

		private TabPage tabPage5
		{
			[DebuggerNonUserCode]
			get
			{
				return this._tabPage5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._tabPage5 = value;
			}
		}

		private Label label20
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label20 = value;
			}
		}

		private RadioButton RadioButtonUtf16
		{
			[DebuggerNonUserCode]
			get
			{
				return this._RadioButtonUtf16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._RadioButtonUtf16 = value;
			}
		}

		private RadioButton RadioButtonUtf8
		{
			[DebuggerNonUserCode]
			get
			{
				return this._RadioButtonUtf8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._RadioButtonUtf8 = value;
			}
		}

		private Button ButtonTextEncodeText
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonTextEncodeText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonTextEncodeText_Click);
				if (this._ButtonTextEncodeText != null)
				{
					this._ButtonTextEncodeText.Click -= handler;
				}
				this._ButtonTextEncodeText = value;
				if (this._ButtonTextEncodeText != null)
				{
					this._ButtonTextEncodeText.Click += handler;
				}
			}
		}

		private Label label16
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label16 = value;
			}
		}

		private TextBox TextBoxTextMessage
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxTextMessage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TextBoxTextMessage = value;
			}
		}

		private ComboBox ComboBoxTextLanguage
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ComboBoxTextLanguage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ComboBoxTextLanguage_SelectedIndexChanged);
				if (this._ComboBoxTextLanguage != null)
				{
					this._ComboBoxTextLanguage.SelectedIndexChanged -= handler;
				}
				this._ComboBoxTextLanguage = value;
				if (this._ComboBoxTextLanguage != null)
				{
					this._ComboBoxTextLanguage.SelectedIndexChanged += handler;
				}
			}
		}

		private Label label15
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label15 = value;
			}
		}

		private Label label19
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label19 = value;
			}
		}

		private TabPage tabPage6
		{
			[DebuggerNonUserCode]
			get
			{
				return this._tabPage6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._tabPage6 = value;
			}
		}

		private Label label18
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label18 = value;
			}
		}

		private ComboBox ComboBoxUriPrefix
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ComboBoxUriPrefix;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ComboBoxURIPrefix_SelectedIndexChanged);
				if (this._ComboBoxUriPrefix != null)
				{
					this._ComboBoxUriPrefix.SelectedIndexChanged -= handler;
				}
				this._ComboBoxUriPrefix = value;
				if (this._ComboBoxUriPrefix != null)
				{
					this._ComboBoxUriPrefix.SelectedIndexChanged += handler;
				}
			}
		}

		private TextBox TextBoxUriUri
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxUriUri;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				KeyPressEventHandler keyPressHandler = new KeyPressEventHandler(this.TextBoxUriUri_KeyPress);
				System.EventHandler leaveHandler = new System.EventHandler(this.TextBoxUriUri_Leave);
				if (this._TextBoxUriUri != null)
				{
					this._TextBoxUriUri.KeyPress -= keyPressHandler;
					this._TextBoxUriUri.Leave -= leaveHandler;
				}
				this._TextBoxUriUri = value;
				if (this._TextBoxUriUri != null)
				{
					this._TextBoxUriUri.KeyPress += keyPressHandler;
					this._TextBoxUriUri.Leave += leaveHandler;
				}
			}
		}

		private Label label17
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label17 = value;
			}
		}

		private Label labelCountURI
		{
			[DebuggerNonUserCode]
			get
			{
				return this._labelCountURI;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._labelCountURI = value;
			}
		}

		private Label labelCountTitle
		{
			[DebuggerNonUserCode]
			get
			{
				return this._labelCountTitle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._labelCountTitle = value;
			}
		}

		private Button ButtonSmartPosterEncodeMessage
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonSmartPosterEncodeMessage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonSmartPosterEncodeMessage_Click);
				if (this._ButtonSmartPosterEncodeMessage != null)
				{
					this._ButtonSmartPosterEncodeMessage.Click -= handler;
				}
				this._ButtonSmartPosterEncodeMessage = value;
				if (this._ButtonSmartPosterEncodeMessage != null)
				{
					this._ButtonSmartPosterEncodeMessage.Click += handler;
				}
			}
		}

		private Label label14
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label14 = value;
			}
		}

		private Label LabelVCardSur
		{
			[DebuggerNonUserCode]
			get
			{
				return this._LabelVCardSur;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._LabelVCardSur = value;
			}
		}

		private Label labelDataCount
		{
			[DebuggerNonUserCode]
			get
			{
				return this._labelDataCount;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._labelDataCount = value;
			}
		}

		private Label label21
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label21 = value;
			}
		}

		private TextBox TextBoxLastName
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxLastName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				KeyPressEventHandler handler = new KeyPressEventHandler(this.TextBoxGivenName_KeyPress);
				if (this._TextBoxLastName != null)
				{
					this._TextBoxLastName.KeyPress -= handler;
				}
				this._TextBoxLastName = value;
				if (this._TextBoxLastName != null)
				{
					this._TextBoxLastName.KeyPress += handler;
				}
			}
		}

		private RichTextBox RichTextBoxEncodedNdefMessage
		{
			[DebuggerNonUserCode]
			get
			{
				return this._RichTextBoxEncodedNdefMessage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._RichTextBoxEncodedNdefMessage = value;
			}
		}

		private Label LabelVCardMiddle
		{
			[DebuggerNonUserCode]
			get
			{
				return this._LabelVCardMiddle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._LabelVCardMiddle = value;
			}
		}

		private TabPage tabPage1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._tabPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._tabPage1 = value;
			}
		}

		private TextBox TextBoxMiddleName
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxMiddleName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				KeyPressEventHandler handler = new KeyPressEventHandler(this.TextBoxGivenName_KeyPress);
				if (this._TextBoxMiddleName != null)
				{
					this._TextBoxMiddleName.KeyPress -= handler;
				}
				this._TextBoxMiddleName = value;
				if (this._TextBoxMiddleName != null)
				{
					this._TextBoxMiddleName.KeyPress += handler;
				}
			}
		}

		private TextBox TextBoxGivenName
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxGivenName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				KeyPressEventHandler handler = new KeyPressEventHandler(this.TextBoxGivenName_KeyPress);
				if (this._TextBoxGivenName != null)
				{
					this._TextBoxGivenName.KeyPress -= handler;
				}
				this._TextBoxGivenName = value;
				if (this._TextBoxGivenName != null)
				{
					this._TextBoxGivenName.KeyPress += handler;
				}
			}
		}

		private Button ButtonEncodevCard
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonEncodevCard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonEncodevCard_Click);
				if (this._ButtonEncodevCard != null)
				{
					this._ButtonEncodevCard.Click -= handler;
				}
				this._ButtonEncodevCard = value;
				if (this._ButtonEncodevCard != null)
				{
					this._ButtonEncodevCard.Click += handler;
				}
			}
		}

		private Label LabelVCardGiven
		{
			[DebuggerNonUserCode]
			get
			{
				return this._LabelVCardGiven;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._LabelVCardGiven = value;
			}
		}

		private ComboBox ComboBoxSmartPosterPrefixURI
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ComboBoxSmartPosterPrefixURI;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ComboBoxSmartPosterPrefixURI_SelectedIndexChanged);
				if (this._ComboBoxSmartPosterPrefixURI != null)
				{
					this._ComboBoxSmartPosterPrefixURI.SelectedIndexChanged -= handler;
				}
				this._ComboBoxSmartPosterPrefixURI = value;
				if (this._ComboBoxSmartPosterPrefixURI != null)
				{
					this._ComboBoxSmartPosterPrefixURI.SelectedIndexChanged += handler;
				}
			}
		}

		private ComboBox ComboBoxSmartPosterAction
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ComboBoxSmartPosterAction;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ComboBoxSmartPosterAction = value;
			}
		}

		private Label label12
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label12 = value;
			}
		}

		private TabControl TabControlMain
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TabControlMain;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TabControlMain = value;
			}
		}

		private TabPage tabPage4
		{
			[DebuggerNonUserCode]
			get
			{
				return this._tabPage4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._tabPage4 = value;
			}
		}

		private TextBox TextBoxSmartPosterURI
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxSmartPosterURI;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				KeyPressEventHandler keyPressHandler = new KeyPressEventHandler(this.TextBoxSmartPosterURI_KeyPress);
				System.EventHandler leaveHandler = new System.EventHandler(this.TextBoxSmartPosterURI_Leave);
				if (this._TextBoxSmartPosterURI != null)
				{
					this._TextBoxSmartPosterURI.KeyPress -= keyPressHandler;
					this._TextBoxSmartPosterURI.Leave -= leaveHandler;
				}
				this._TextBoxSmartPosterURI = value;
				if (this._TextBoxSmartPosterURI != null)
				{
					this._TextBoxSmartPosterURI.KeyPress += keyPressHandler;
					this._TextBoxSmartPosterURI.Leave += leaveHandler;
				}
			}
		}

		private Label label11
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label11 = value;
			}
		}

		private TextBox TextBoxSmartPosterTitle
		{
			[DebuggerNonUserCode]
			get
			{
				return this._TextBoxSmartPosterTitle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TextBoxSmartPosterTitle = value;
			}
		}

		private ComboBox ComboBoxSmartPosterTitleLanguage
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ComboBoxSmartPosterTitleLanguage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ComboBoxSmartPosterTitleLanguage = value;
			}
		}

		private Label label9
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label9 = value;
			}
		}

		private Button ButtonInitialize
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonInitialize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonInitialize_Click);
				if (this._ButtonInitialize != null)
				{
					this._ButtonInitialize.Click -= handler;
				}
				this._ButtonInitialize = value;
				if (this._ButtonInitialize != null)
				{
					this._ButtonInitialize.Click += handler;
				}
			}
		}

		private ComboBox ComboBoxReaderList
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ComboBoxReaderList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ComboBoxReaderList = value;
			}
		}

		private RichTextBox RichTextBoxApduLogs
		{
			[DebuggerNonUserCode]
			get
			{
				return this._RichTextBoxApduLogs;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._RichTextBoxApduLogs = value;
			}
		}

		private Button ButtonConnect
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonConnect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonConnect_Click);
				if (this._ButtonConnect != null)
				{
					this._ButtonConnect.Click -= handler;
				}
				this._ButtonConnect = value;
				if (this._ButtonConnect != null)
				{
					this._ButtonConnect.Click += handler;
				}
			}
		}

		private Label label1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._label1 = value;
			}
		}

		private Button ButtonExit
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonExit_Click);
				if (this._ButtonExit != null)
				{
					this._ButtonExit.Click -= handler;
				}
				this._ButtonExit = value;
				if (this._ButtonExit != null)
				{
					this._ButtonExit.Click += handler;
				}
			}
		}

		private Button ButtonClearLogs
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonClearLogs;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonClearLogs_Click);
				if (this._ButtonClearLogs != null)
				{
					this._ButtonClearLogs.Click -= handler;
				}
				this._ButtonClearLogs = value;
				if (this._ButtonClearLogs != null)
				{
					this._ButtonClearLogs.Click += handler;
				}
			}
		}

		private Button ButtonReset
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonReset;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonReset_Click);
				if (this._ButtonReset != null)
				{
					this._ButtonReset.Click -= handler;
				}
				this._ButtonReset = value;
				if (this._ButtonReset != null)
				{
					this._ButtonReset.Click += handler;
				}
			}
		}

		private Button ButtonWriteToCard
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonWriteToCard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonWriteToCard_Click);
				if (this._ButtonWriteToCard != null)
				{
					this._ButtonWriteToCard.Click -= handler;
				}
				this._ButtonWriteToCard = value;
				if (this._ButtonWriteToCard != null)
				{
					this._ButtonWriteToCard.Click += handler;
				}
			}
		}

		private Button ButtonReadFromCard
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonReadFromCard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				System.EventHandler handler = new System.EventHandler(this.ButtonReadFromCard_Click);
				if (this._ButtonReadFromCard != null)
				{
					this._ButtonReadFromCard.Click -= handler;
				}
				this._ButtonReadFromCard = value;
				if (this._ButtonReadFromCard != null)
				{
					this._ButtonReadFromCard.Click += handler;
				}
			}
		}

		private void addTitleToLog(bool isBold, string msg)
		{
			if (isBold)
			{
				this.RichTextBoxApduLogs.SelectionFont = new Font(this.RichTextBoxApduLogs.Font.Name, this.RichTextBoxApduLogs.Font.Size, FontStyle.Bold);
			}
			else
			{
				this.RichTextBoxApduLogs.SelectionFont = new Font(this.RichTextBoxApduLogs.Font.Name, this.RichTextBoxApduLogs.Font.Size, FontStyle.Regular);
			}
			this.RichTextBoxApduLogs.Select(this.RichTextBoxApduLogs.Text.Length, 0);
			this.RichTextBoxApduLogs.SelectionColor = Color.Black;
			this.RichTextBoxApduLogs.SelectedText = "\r\n" + msg + "\r\n";
			this.RichTextBoxApduLogs.ScrollToCaret();
		}

		private void addMsgToLog(string prefix, byte[] tmpBytes, int len)
		{
			string msg = Helper.byteAsString(tmpBytes, 0, len, true);
			this.addMsgToLog(prefix + msg);
		}

		private void addMsgToLog(string msg)
		{
			this.RichTextBoxApduLogs.Select(this.RichTextBoxApduLogs.Text.Length, 0);
			this.RichTextBoxApduLogs.SelectedText = msg + "\r\n";
			this.RichTextBoxApduLogs.ScrollToCaret();
		}

		private void showWarningMessage(string message)
		{
			MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void showErrorMessage(string message)
		{
			MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private void showInformationMessage(string message)
		{
			MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void readerFunctions_OnSendCommand(object sender, Ralnono.Readers.Pcsc.TransmitApduEventArg e)
		{
			this.addMsgToLog("<< ", e.data, e.data.Length);
		}

		private void readerFunctions_OnReceivedCommand(object sender, Ralnono.Readers.Pcsc.TransmitApduEventArg e)
		{
			this.addMsgToLog(">> ", e.data, e.data.Length);
		}

		private void ButtonInitialize_Click(object sender, System.EventArgs e)
		{
			try
			{
				this._readerFunctions = new Mifare_Change_Key.ReaderFunctions();
				this._readerFunctions.OnReceivedCommand += new Ralnono.Readers.Pcsc.TransmitApduDelegate(this.readerFunctions_OnReceivedCommand);
				this._readerFunctions.OnSendCommand += new Ralnono.Readers.Pcsc.TransmitApduDelegate(this.readerFunctions_OnSendCommand);
				string[] readerList = this._readerFunctions.getReaderList();
				this.ComboBoxReaderList.Items.Clear();
				this.ComboBoxReaderList.Items.AddRange(readerList);
				if (this.ComboBoxReaderList.Items.Count > 0)
				{
					this.ComboBoxReaderList.SelectedIndex = 0;
				}
				this.addMsgToLog(" ");
				this.addMsgToLog("\r\nInitialize success");
				this.ButtonConnect.Enabled = true;
			}
			catch (Ralnono.PcscException ex)
			{
				this.addTitleToLog(false, "[" + ex.errorCode.ToString() + "] " + ex.Message);
				this.showErrorMessage("[" + ex.errorCode.ToString() + "] " + ex.Message);
			}
			catch (System.Exception ex)
			{
				this.addMsgToLog(ex.Message);
				this.showErrorMessage(ex.Message);
			}
		}

		private void ButtonConnect_Click(object sender, System.EventArgs e)
		{
			byte[] atr = null;
			try
			{
				if (this.ComboBoxReaderList.SelectedItem == null)
				{
					this.showErrorMessage("Please select a reader.");
				}
				else
				{
					this._readerFunctions.connect(this.ComboBoxReaderList.SelectedItem.ToString());
					this.addMsgToLog("\nSuccessfully connected to " + this.ComboBoxReaderList.Text);
					this._ntag203 = new Ntag203(this._readerFunctions.pcscConnection);
					this._readerFunctions.getStatusChange(ref atr);
					this._cardSelector = new Ralnono.Readers.Pcsc.CardSelector();
					this._cardSelector.pcscReader = this._readerFunctions;
					this._cardName = this._cardSelector.readCardType(atr, checked((byte)atr.Length));
					if (this._cardName != "NTAG203")
					{
						this.showErrorMessage("Card not supported.\r\nPlease present NTAG203 card.");
						this.enableControls(false);
					}
					else
					{
						this.addMsgToLog("Chip Type: " + this._cardName);
						this.addMsgToLog("");
						this.enableControls(true);
					}
				}
			}
			catch (Ralnono.PcscException ex)
			{
				this.addTitleToLog(false, "[" + ex.errorCode.ToString() + "] " + ex.Message);
				this.showErrorMessage("[" + ex.errorCode.ToString() + "] " + ex.Message);
			}
			catch (System.Exception ex)
			{
				this.addMsgToLog(ex.Message);
				this.showErrorMessage(ex.Message);
			}
		}

		private void ButtonSmartPosterEncodeMessage_Click(object sender, System.EventArgs e)
		{
			if (this.TextBoxSmartPosterURI.Text.Trim() == "")
			{
				this.showErrorMessage("Please key-in Smart Poster URI.");
				this.TextBoxSmartPosterURI.Focus();
			}
			else if (this.ComboBoxSmartPosterPrefixURI.SelectedIndex == 5 && !this.isValidTel(this.TextBoxSmartPosterURI.Text.Trim()))
			{
				this.showErrorMessage("Please key-in correct tel number.");
				this.TextBoxSmartPosterURI.Focus();
			}
			else
			{
				this.encodeToNdefSmartPoster();
			}
		}

		private void ButtonUriEncodeUri_Click(object sender, System.EventArgs e)
		{
			if (this.TextBoxUriUri.Text.Trim() == "")
			{
				this.showErrorMessage("Please key-in URI.");
				this.TextBoxUriUri.Focus();
			}
			else if (this.ComboBoxUriPrefix.SelectedIndex == 5 && !this.isValidTel(this.TextBoxUriUri.Text.Trim()))
			{
				this.showErrorMessage("Please key-in correct tel number.");
				this.TextBoxUriUri.Focus();
			}
			else
			{
				this.encodeToNdefUri();
			}
		}

		private void ButtonTextEncodeText_Click(object sender, System.EventArgs e)
		{
			if (this.TextBoxTextMessage.Text.Trim() == "")
			{
				this.showErrorMessage("Please key-in Message.");
				this.TextBoxTextMessage.Focus();
			}
			else
			{
				this.encodeToNdefMessage();
			}
		}

		private void ButtonEncodevCard_Click(object sender, System.EventArgs e)
		{
			if (this.TextBoxGivenName.Text.Trim() == "")
			{
				this.showErrorMessage("Please key-in Given Name.");
				this.TextBoxGivenName.Focus();
			}
			else if (this.TextBoxLastName.Text.Trim() == "")
			{
				this.showErrorMessage("Please key-in Surname.");
				this.TextBoxLastName.Focus();
			}
			else if (!this.isValidName(this.TextBoxGivenName.Text.Trim()))
			{
				this.showErrorMessage("Please key-in correct Given Name.");
				this.TextBoxGivenName.Focus();
			}
			else if (!this.isValidName(this.TextBoxMiddleName.Text.Trim()))
			{
				this.showErrorMessage("Please key-in correct Middle Name.");
				this.TextBoxMiddleName.Focus();
			}
			else if (!this.isValidName(this.TextBoxLastName.Text.Trim()))
			{
				this.showErrorMessage("Please key-in correct Surname.");
				this.TextBoxLastName.Focus();
			}
			else
			{
				this.encodeVCard();
			}
		}

		private void ButtonWriteToCard_Click(object sender, System.EventArgs e)
		{
			this.writeToCard();
		}

		private void ButtonReadFromCard_Click(object sender, System.EventArgs e)
		{
			this.readFromCard();
		}

		private void ButtonClearLogs_Click(object sender, System.EventArgs e)
		{
			this.RichTextBoxApduLogs.Text = "";
		}

		private void ButtonReset_Click(object sender, System.EventArgs e)
		{
			this.resetFields();
		}

		private void ButtonExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ComboBoxSmartPosterPrefixURI_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.TextBoxSmartPosterURI.Text = "";
		}

		private void TextBoxSmartPosterURI_Leave(object sender, System.EventArgs e)
		{
			if (this.TextBoxSmartPosterURI.Text.StartsWith(this.ComboBoxSmartPosterPrefixURI.Text))
			{
				this.TextBoxSmartPosterURI.Text = this.TextBoxSmartPosterURI.Text.Remove(0, this.ComboBoxSmartPosterPrefixURI.Text.Length);
			}
		}

		private void ComboBoxURIPrefix_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.TextBoxUriUri.Text = "";
		}

		private void TextBoxUriUri_Leave(object sender, System.EventArgs e)
		{
			if (this.TextBoxUriUri.Text.StartsWith(this.ComboBoxUriPrefix.Text))
			{
				this.TextBoxUriUri.Text = this.TextBoxUriUri.Text.Remove(0, this.ComboBoxUriPrefix.Text.Length);
			}
		}

		private void TextBoxGivenName_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(char.IsLetter(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == '\u00be' || e.KeyChar == 'n' || e.KeyChar == ' ' || e.KeyChar == '-');
		}

		private void encodeToNdefSmartPoster()
		{
			Ralnono.SmartCard.Reader.PCSC.Nfc.ACTION_RECORD? action = null;
			switch (this.ComboBoxSmartPosterAction.SelectedIndex)
			{
			case 1:
				action = Ralnono.SmartCard.Reader.PCSC.Nfc.ACTION_RECORD.DO_THE_ACTION;
				break;
			case 2:
				action = Ralnono.SmartCard.Reader.PCSC.Nfc.ACTION_RECORD.SAVE_FOR_LATER;
				break;
			case 3:
				action = Ralnono.SmartCard.Reader.PCSC.Nfc.ACTION_RECORD.OPEN_FOR_EDITING;
				break;
			default:
				action = null;
				break;
			}
			byte[] encodedBytes = Ralnono.SmartCard.Reader.PCSC.Nfc.Ndef.encodeSmartPoster(this.ComboBoxSmartPosterTitleLanguage.Text, this.TextBoxSmartPosterTitle.Text, (Ralnono.SmartCard.Reader.PCSC.Nfc.URI_IDENTIFIER)this.ComboBoxSmartPosterPrefixURI.SelectedIndex, this.TextBoxSmartPosterURI.Text, action);
			if (encodedBytes != null && encodedBytes.Length >= 1)
			{
				if (encodedBytes.Length > this._maximumInputLength)
				{
					this.showErrorMessage(string.Format("Input characters exceeds maximum input length. Please remove {0} character/s from Title or URI.", checked(encodedBytes.Length - this._maximumInputLength)));
				}
				else
				{
					this.RichTextBoxEncodedNdefMessage.Text = Helper.byteAsString(encodedBytes, false);
				}
			}
			else
			{
				this.RichTextBoxEncodedNdefMessage.Text = "";
			}
		}

		private void encodeToNdefMessage()
		{
			byte languageByte = 0;
			if (this.RadioButtonUtf16.Checked)
			{
				languageByte = 128;
			}
			languageByte |= (byte)this.ComboBoxTextLanguage.Text.Length;
			Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord(new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecordType(Ralnono.SmartCard.Reader.PCSC.Nfc.TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "T"))
			{
				messageBegin = true,
				messageEnd = true
			};
			ndef.appendPayload(this.TextBoxTextMessage.Text);
			ndef.payLoad = new byte[] { languageByte };
			ndef.payLoad = Helper.appendArrays(ndef.payLoad, System.Text.Encoding.ASCII.GetBytes(this.ComboBoxTextLanguage.Text));
			ndef.payLoad = Helper.appendArrays(ndef.payLoad, (this.RadioButtonUtf16.Checked ? System.Text.Encoding.BigEndianUnicode : System.Text.Encoding.UTF8).GetBytes(this.TextBoxTextMessage.Text));
			Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage encodedNdefMessage = new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage();
			encodedNdefMessage.appendRecord(ndef);
			byte[] encodedBytes = encodedNdefMessage.toByteArray();
			if (encodedBytes.Length > this._maximumInputLength)
			{
				this.showErrorMessage(string.Format("Input characters exceeds maximum input length. Please remove {0} characters from Message.", checked(encodedBytes.Length - this._maximumInputLength)));
			}
			else
			{
				this.RichTextBoxEncodedNdefMessage.Text = Helper.byteAsString(encodedBytes, false);
			}
		}

		private void encodeToNdefUri()
		{
			Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord(new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecordType(Ralnono.SmartCard.Reader.PCSC.Nfc.TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "U"))
			{
				messageBegin = true,
				messageEnd = true
			};
			ndef.appendPayload((byte)this.ComboBoxUriPrefix.SelectedIndex);
			ndef.appendPayload(this.TextBoxUriUri.Text);
			Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage encodedNdefMessage = new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage();
			encodedNdefMessage.appendRecord(ndef);
			byte[] encodedBytes = encodedNdefMessage.toByteArray();
			if (encodedBytes.Length > this._maximumInputLength)
			{
				this.showErrorMessage(string.Format("Input characters exceeds maximum input length. Please remove {0} characters from URI.", checked(encodedBytes.Length - this._maximumInputLength)));
			}
			else
			{
				this.RichTextBoxEncodedNdefMessage.Text = Helper.byteAsString(encodedBytes, false);
			}
		}

		private void encodeVCard()
		{
			string vCardOutput = "BEGIN:VCARD\r\nVERSION:3.0";
			Ralnono.SmartCard.Reader.PCSC.Nfc.IdentificationType identificationType = new Ralnono.SmartCard.Reader.PCSC.Nfc.IdentificationType();
			identificationType.givenName = this.TextBoxGivenName.Text;
			identificationType.familyName = this.TextBoxLastName.Text;
			identificationType.additionalName = this.TextBoxMiddleName.Text;
			vCardOutput = vCardOutput + "\r\n" + identificationType.getFormattedString();
			vCardOutput += "\r\nEND:VCARD\r\n\r\n";
			this.addTitleToLog(false, vCardOutput);
			byte[] payload = System.Text.Encoding.UTF8.GetBytes(vCardOutput);
			Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord(new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecordType(Ralnono.SmartCard.Reader.PCSC.Nfc.TYPE_NAME_FORMAT.MEDIA_TYPE, "text/x-vCard"));
			ndef.appendPayload(payload);
			Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage encodedNdefMessage = new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage();
			encodedNdefMessage.appendRecord(ndef);
			byte[] encodedBytes = encodedNdefMessage.toByteArray();
			if (encodedBytes.Length > this._maximumInputLength)
			{
				this.showErrorMessage(string.Format("Input characters exceeds maximum input length. Please remove {0} characters from Name.", checked(encodedBytes.Length - this._maximumInputLength)));
			}
			else
			{
				this.RichTextBoxEncodedNdefMessage.Text = "";
				this.RichTextBoxEncodedNdefMessage.Text = Helper.byteAsString(encodedNdefMessage.toByteArray(), false);
			}
		}

		private void readFromCard()
		{
			checked
			{
				try
				{
					this.RichTextBoxEncodedNdefMessage.Text = "";
					byte blockNumber = 4;
					byte[] readBytes = new byte[0];
					byte[] tempBytes = this._ntag203.readBinary(blockNumber, FormMain.WRITEREAD_LEN);
					readBytes = Helper.appendArrays(readBytes, tempBytes);
					int readBinaryCapacity;
					if (readBytes[1] == 255)
					{
						readBinaryCapacity = (int)Math.Ceiling((readBytes[1] + 5) / 16.0);
					}
					else
					{
						readBinaryCapacity = (int)Math.Ceiling((readBytes[1] + 3) / 16.0);
					}
					blockNumber += 4;
					int numberOfLoop = 0;
					while (numberOfLoop < readBinaryCapacity - 1)
					{
						tempBytes = new byte[FormMain.WRITEREAD_LEN];
						this.addTitleToLog(false, "Read block " + blockNumber.ToString());
						tempBytes = this._ntag203.readBinary(blockNumber, FormMain.WRITEREAD_LEN);
						readBytes = Helper.appendArrays(readBytes, tempBytes);
						numberOfLoop++;
						blockNumber += 4;
					}
					if (readBytes[0] != 3)
					{
						throw new System.Exception("NDEF Message TAG is not found");
					}
					int i = 0;
					while (i < readBytes.Length)
					{
						if (readBytes[i] == 254)
						{
							break;
						}
						if (i + 1 >= readBytes.Length)
						{
							throw new System.Exception("Invalid Card.\r\nTerminator Tag is not found");
						}
						i++;
					}
					Array.Resize<byte>(ref readBytes, i);
					if (readBytes[1] == 255)
					{
						tempBytes = new byte[readBytes.Length - 4];
						Array.Copy(readBytes, 4, tempBytes, 0, tempBytes.Length);
					}
					else
					{
						tempBytes = new byte[readBytes.Length - 2];
						Array.Copy(readBytes, 2, tempBytes, 0, tempBytes.Length);
					}
					this.RichTextBoxEncodedNdefMessage.Text = Helper.byteAsString(tempBytes, false);
					Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage ndefMessage = Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord.getNestedNdefMessage(0, tempBytes);
					if (ndefMessage.getNumberOfRecords() < 1)
					{
						MessageBox.Show("No record to display");
					}
					else
					{
						List<Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord> ndefRecords = ndefMessage.getRecords();
						string typeName = ndefRecords[0].recordType.typeName;
						if (typeName == "Sp")
						{
							Ralnono.SmartCard.Reader.PCSC.Nfc.NdefMessage ndefMessage2 = ndefRecords[0].getNestedNdefMessage();
							if (ndefMessage2.getNumberOfRecords() < 1)
							{
								throw new System.Exception("Invalid SmartPoster NDEF Message");
							}
							Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = ndefMessage2.getRecord(new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecordType(Ralnono.SmartCard.Reader.PCSC.Nfc.TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "U"));
							if (ndef == null)
							{
								MessageBox.Show("Mandatory URI Record is not found");
							}
							else
							{
								this.ComboBoxSmartPosterPrefixURI.SelectedIndex = ndef.payLoad[0];
								this.TextBoxSmartPosterURI.Text = System.Text.Encoding.ASCII.GetString(ndef.payLoad.Skip(1).Take(ndef.payLoad.Length - 1).ToArray());
								this.ComboBoxSmartPosterAction.SelectedIndex = 0;
								ndef = ndefMessage2.getRecord(new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecordType(Ralnono.SmartCard.Reader.PCSC.Nfc.TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "act"));
								if (ndef != null)
								{
									switch (ndef.payLoad[0])
									{
									case 0:
										this.ComboBoxSmartPosterAction.SelectedIndex = 1;
										break;
									case 1:
										this.ComboBoxSmartPosterAction.SelectedIndex = 2;
										break;
									case 2:
										this.ComboBoxSmartPosterAction.SelectedIndex = 3;
										break;
									default:
										this.ComboBoxSmartPosterAction.SelectedIndex = 0;
										break;
									}
								}
								else
								{
									this.ComboBoxSmartPosterAction.SelectedIndex = 0;
								}
								ndef = ndefMessage2.getRecord(new Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecordType(Ralnono.SmartCard.Reader.PCSC.Nfc.TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "T"));
								if (ndef != null)
								{
									int languageLength = ndef.payLoad[0] & 31;
									this.ComboBoxSmartPosterTitleLanguage.Text = System.Text.Encoding.ASCII.GetString(ndef.payLoad.Skip(1).Take(languageLength).ToArray());
									int numOfBytesRead = ndef.payLoad.Length - (languageLength - 1);
									this.TextBoxSmartPosterTitle.Text = ((ndef.payLoad[0] & 128) != 0 ? System.Text.Encoding.BigEndianUnicode : System.Text.Encoding.UTF8).GetString(ndef.payLoad.Skip(languageLength + 1).Take(numOfBytesRead).ToArray());
								}
								else
								{
									this.TextBoxSmartPosterTitle.Text = "";
								}
								this.showInformationMessage("Smart Poster Message Found");
								this.TabControlMain.SelectedIndex = 0;
							}
						}
						else if (typeName == "T")
						{
							Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = ndefRecords[0];
							if ((ndef.payLoad[0] & 128) != 0)
							{
								this.RadioButtonUtf16.Checked = true;
							}
							else
							{
								this.RadioButtonUtf8.Checked = true;
							}
							int languageLength = ndef.payLoad[0] & 31;
							this.ComboBoxTextLanguage.Text = System.Text.Encoding.ASCII.GetString(ndef.payLoad.Skip(1).Take(languageLength).ToArray());
							int numOfBytesRead = ndef.payLoad.Length - (languageLength - 1);
							this.TextBoxTextMessage.Text = ((ndef.payLoad[0] & 128) != 0 ? System.Text.Encoding.BigEndianUnicode : System.Text.Encoding.UTF8).GetString(ndef.payLoad.Skip(languageLength + 1).Take(numOfBytesRead).ToArray());
							this.showInformationMessage("Text Message Found");
							this.TabControlMain.SelectedIndex = 2;
						}
						else if (typeName == "U")
						{
							Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = ndefRecords[0];
							this.ComboBoxUriPrefix.SelectedIndex = ndef.payLoad[0];
							this.TextBoxUriUri.Text = System.Text.Encoding.ASCII.GetString(ndef.payLoad.Skip(1).Take(ndef.payLoad.Length - 1).ToArray());
							this.showInformationMessage("URI Message Found");
							this.TabControlMain.SelectedIndex = 1;
						}
						else if (typeName == "text/x-vCard")
						{
							Ralnono.SmartCard.Reader.PCSC.Nfc.NdefRecord ndef = ndefRecords[0];
							string[] inputLines = System.Text.Encoding.UTF8.GetString(ndef.payLoad).Split(new string[]
							{
								"\r\n"
							}, StringSplitOptions.None);
							string[] names = inputLines[2].Split(new char[]
							{
								';'
							});
							this.TextBoxLastName.Text = names[0].Substring(2, names[0].Length - 2);
							this.TextBoxGivenName.Text = names[1];
							this.TextBoxMiddleName.Text = names[2];
							this.showInformationMessage("vCard Message Found");
							this.TabControlMain.SelectedIndex = 3;
						}
						else
						{
							this.showInformationMessage("Unsupported payload type");
						}
					}
				}
				catch (CardException ex)
				{
					this.addTitleToLog(false, "[" + Helper.byteAsString(ex.statusWord, true) + "] " + ex.Message);
					this.showErrorMessage(ex.Message);
				}
				catch (Ralnono.PcscException ex)
				{
					this.addTitleToLog(false, "[" + ex.errorCode.ToString() + "] " + ex.Message);
					this.showErrorMessage("[" + ex.errorCode.ToString() + "] " + ex.Message);
				}
				catch (System.Exception ex)
				{
					this.addMsgToLog(ex.Message);
					this.showErrorMessage(ex.Message);
				}
			}
		}

		private void writeToCard()
		{
			int totalLoops = 0;
			byte blockNumber = 4;
			byte[] writeBytes = new byte[0];
			try
			{
				if (this.RichTextBoxEncodedNdefMessage.Text.Trim() == "")
				{
					this.showErrorMessage("There is no NDEF message to write. Please encode NDEF message first.");
				}
				else
				{
					writeBytes = Helper.getBytes(this.RichTextBoxEncodedNdefMessage.Text);
					if (writeBytes.Length > this._maximumInputLength)
					{
						this.showErrorMessage("NDEF Message too long. NDEF length should be at most 141 bytes.");
					}
					else
					{
						if (writeBytes.Length < 1 && this.RichTextBoxEncodedNdefMessage.Text.Trim() == "")
						{
							this.showErrorMessage("There is no NDEF message to write. Please encode NDEF message first.");
						}
						else
						{
							byte[] wrappedBytes = new byte[0];
							if (writeBytes.Length < 255)
							{
								checked
								{
									wrappedBytes = Helper.appendArrays(wrappedBytes, new byte[]
									{
										3,
										(byte)writeBytes.Length
									});
								}
							}
							else
							{
								int ndefLength = writeBytes.Length;
								checked
								{
									ndefLength -= 254;
									byte[] ndefLengthBytes = new byte[]
									{
										255,
										(byte)((ndefLength & 65280) >> 8),
										(byte)(ndefLength & 255)
									};
									wrappedBytes = Helper.appendArrays(wrappedBytes, (byte)3);
									wrappedBytes = Helper.appendArrays(wrappedBytes, ndefLengthBytes);
								}
							}
							wrappedBytes = Helper.appendArrays(wrappedBytes, writeBytes);
							wrappedBytes = Helper.appendArrays(wrappedBytes, (byte)254);
							checked
							{
								this.addTitleToLog(false, "Write NDEF Message To Card");
								totalLoops = (int)Math.Ceiling(wrappedBytes.Length / 4.0);
								blockNumber = 4;
								int numOfLoop = 0;
								while (numOfLoop < totalLoops)
								{
									byte[] writeBinaryCmd = new byte[4];
									int selectedBytes;
									if (wrappedBytes.Length - numOfLoop * 4 > 4)
									{
										selectedBytes = 4;
									}
									else
									{
										selectedBytes = wrappedBytes.Length - numOfLoop * 4;
									}
									Array.Copy(wrappedBytes, numOfLoop * 4, writeBinaryCmd, 0, selectedBytes);
									this.addTitleToLog(false, "Write in block " + blockNumber.ToString());
									this._ntag203.updateBinary(blockNumber, writeBinaryCmd, 4);
									numOfLoop++;
									blockNumber++;
								}
							}
						}
					}
				}
			}
			catch (CardException ex)
			{
				this.addTitleToLog(false, "[" + Helper.byteAsString(ex.statusWord, true) + "] " + ex.Message);
				this.showErrorMessage(ex.Message);
			}
			catch (Ralnono.PcscException ex)
			{
				this.addTitleToLog(false, "[" + ex.errorCode.ToString() + "] " + ex.Message);
				this.showErrorMessage("[" + ex.errorCode.ToString() + "] " + ex.Message);
			}
			catch (System.Exception ex)
			{
				this.addMsgToLog(ex.Message);
				this.showErrorMessage(ex.Message);
			}
		}

		private void resetFields()
		{
			this.ComboBoxReaderList.Text = "";
			this.ComboBoxReaderList.Items.Clear();
			this.ComboBoxSmartPosterAction.SelectedIndex = 0;
			this.ComboBoxSmartPosterPrefixURI.SelectedIndex = 0;
			this.ComboBoxSmartPosterTitleLanguage.SelectedIndex = 0;
			this.ComboBoxTextLanguage.SelectedIndex = 0;
			this.ComboBoxUriPrefix.SelectedIndex = 0;
			this.TextBoxSmartPosterTitle.Text = "Contoso Tag Works";
			this.TextBoxSmartPosterURI.Text = "http://www.contoso.example";
			this.TextBoxUriUri.Text = "http://www.contoso.example";
			this.TextBoxTextMessage.Text = "Hello World!";
			this.TextBoxGivenName.Text = "Given Name";
			this.TextBoxMiddleName.Text = "Middle Name";
			this.TextBoxLastName.Text = "Surname";
			this.RichTextBoxEncodedNdefMessage.Clear();
			this.RadioButtonUtf8.Checked = true;
			this.RadioButtonUtf16.Checked = false;
			this.ButtonConnect.Enabled = false;
			this.enableControls(false);
			this.TabControlMain.SelectedIndex = 0;
			this.RichTextBoxApduLogs.Clear();
			this.addMsgToLog("Program Ready");
		}

		private void enableControls(bool isEnable)
		{
			this.TabControlMain.Enabled = isEnable;
			this.ButtonWriteToCard.Enabled = isEnable;
			this.ButtonReadFromCard.Enabled = isEnable;
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			this.resetFields();
		}

		private void ComboBoxTextLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.ComboBoxTextLanguage.SelectedIndex == 1)
			{
				this.TextBoxTextMessage.MaxLength = 131;
			}
			else
			{
				this.TextBoxTextMessage.MaxLength = 134;
			}
			if (!string.IsNullOrEmpty(this.TextBoxTextMessage.Text) && this.TextBoxTextMessage.Text.Length > this.TextBoxTextMessage.MaxLength)
			{
				this.TextBoxTextMessage.Text = this.TextBoxTextMessage.Text.Substring(0, this.TextBoxTextMessage.MaxLength);
			}
		}

		public bool isValidName(string name)
		{
			checked
			{
				foreach (char c in name)
				{
					if (!char.IsLetter(c) && c != ' ' && c != '.' && c != '-')
					{
						return false;
					}
				}
				return true;
			}
		}

		public bool isValidTel(string tel)
		{
			checked
			{
				foreach (char c in tel)
				{
					if (!char.IsNumber(c) && c != '(' && c != ')' && c != '-' && c != '+')
					{
						return false;
					}
				}
				return true;
			}
		}

		private void TextBoxSmartPosterURI_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.ComboBoxSmartPosterPrefixURI.SelectedIndex == 5)
			{
				e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == '(' || e.KeyChar == ')');
			}
		}

		private void TextBoxUriUri_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.ComboBoxUriPrefix.SelectedIndex == 5)
			{
				e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == '(' || e.KeyChar == ')');
			}
		}
	}
}
