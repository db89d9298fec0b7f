/*
 * Holds the state and child controls of the customer setup form, and gives two ways to open it.
 * Both constructors run InitializeComponent and store the caller's origin string in PointLoginWay.
 * The two-argument constructor also keeps an error reason and attaches it to the OK button through
 * the error provider. The form therefore opens with that message already flagged beside the
 * button.
 */
using BriveLinComponents.BGControls;
using BriveLinComponents.BGControls.DropDown;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using EVROVEL.Main.LoginForm.Controls;
using Sunny.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main
{
	/// <summary>
	/// Setup window for a taxpayer customer's basic details (tax number, name, region, industry,
	/// invoice type) and the device and key passwords, built as a SunnyUI form hosting CSkin and
	/// BriveLin controls.
	/// </summary>
	public partial class BaseConfigNew : UIForm
	{
		private Color SjmmColor;

		private Color SfxxColor;

		private Color klColor;

		private Color bwmmColor;

		private string strCity;

		private string strCountry;

		private string zsMm;

		private string diskMm;

		private string sjMm;

		private string grjysdMm;

		private PLATFORM_CUSTOM _custom;

		/// <summary>
		/// Filled by the two-argument constructor with the reason passed to it, and also used as
		/// the text given to the error provider.
		/// </summary>
		private string errorPrompt;

		private string IU;

		private TaxnoNamePtomptManagercs taxnoNamePtomptManagercs;

		private CommandInvoker invoker;

		private PlatformAllAreaRepository repository;

		private bool isShowLink;

		private IContainer components;

		private Panel panelD;

		private Panel panelH;

		private Panel panelS;

		private CCWin.SkinControl.SkinTabControl skinTabControl1;

		private CCWin.SkinControl.SkinTabPage skinTabPageJc;

		private CCWin.SkinControl.SkinTabPage skinTabPageCs;

		private CCWin.SkinControl.SkinLabel skinLabel3;

		private CCWin.SkinControl.SkinLabel skinLabel2;

		private CCWin.SkinControl.SkinLabel skinLabel1;

		private CCWin.SkinControl.SkinGroupBox skinGroupBox2;

		private CCWin.SkinControl.SkinTextBox skinTextBoxDlmm;

		private CCWin.SkinControl.SkinLabel skinLabel6;

		private CCWin.SkinControl.SkinTextBox skinTextBoxDlzh;

		private CCWin.SkinControl.SkinLabel skinLabel5;

		private CCWin.SkinControl.SkinGroupBox skinGroupBox1;

		private CCWin.SkinControl.SkinLabel skinLabel7;

		private CCWin.SkinControl.SkinLabel skinLabel8;

		private Panel panelL;

		private ToolStrip toolStrip1;

		private ToolStripLabel toolStripjcxx;

		private ToolStripLabel toolStripCssz;

		private CCWin.SkinControl.SkinLabel skinlblNoMM;

		private CCWin.SkinControl.SkinLabel skinlblNoMM2;

		private CCWin.SkinControl.SkinLabel skinLabel10;

		private CCWin.SkinControl.SkinLabel skinLabel4;

		private Button btnOK;

		private PictureBox pictureBoxEye;

		private PictureBox pictureBoxEye2;

		private Button btnNext;

		private ErrorProvider errorProviderprompt;

		private CCWin.SkinControl.SkinLabel lblDeviceMm;

		private CCWin.SkinControl.SkinLabel BwskinLabel15;

		private CCWin.SkinControl.SkinLabel lblKl;

		private CCWin.SkinControl.SkinTextBox txtSfxx;

		private CCWin.SkinControl.SkinTextBox txtMmxx;

		private PictureBox btnBwmmEye;

		private PictureBox btnCerEye;

		private PictureBox btnSjzc;

		private Label btnBatchImport;

		private Label label1;

		private Label label5;

		private Label label4;

		private Label label3;

		private Label label2;

		private BGAreaSelection bgAreaSelection1;

		private BGTextBox skinTextBoxMC;

		private BGTextBox skinTextBoxSH;

		private BGDropDownList skinComboBoxLX;

		private BGDropDownList skinComboBoxDiscType;

		private BGTextBox txtKl;

		private BGTextBox txtDeviceMm;

		/// <summary>
		/// Receives the constructor's from argument unchanged. It has a public setter, so callers
		/// can replace it after construction.
		/// </summary>
		public string PointLoginWay { get; set; }

		public bool SwitchCus { get; set; }

		public string AlterCurCustomTax { get; set; }

		public BaseConfigNew(string from)
		{
			// InitializeComponent is called before anything else, so the designer-built controls
			// exist by the time any constructor body touches them. A null from is stored as is.
			InitializeComponent();
			PointLoginWay = from;
		}

		public BaseConfigNew(string from, string errorReason)
			: this(from)
		{
			errorPrompt = errorReason;
			// SetError ties the message to btnOK, so the provider shows its icon beside the button
			// with the reason as its tooltip. An empty reason shows no error at all.
			errorProviderprompt.SetError(btnOK, errorPrompt);
		}
	}
}
