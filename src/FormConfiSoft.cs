/*
 * Main MDI window: shows a tree of device software groups under a USB kit root node, tracks the
 * device reported in Module1.ConnectedDeviceText, and launches the matching software either as an
 * external program or as an MDI child form. On load it reads the unit and visibility options from
 * the registry key in Module1.MyMineTraString and writes defaults where they are missing. Timer1
 * fires once to bring the hidden FormCommunication into being. Timer2 polls every 400 ms,
 * refreshes the status labels, and rebuilds the tree when the connection flag or device text
 * changes. Two flags record whether the 201 and 220 child forms are open; disconnecting clears
 * them.
 */
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace MineTra
{
	[DesignerGenerated()]
	public class FormConfiSoft : Form
	{
		/// <summary>
		/// The first instance constructed, even with plain new, becomes the shared instance that
		/// Default returns.
		/// </summary>
		public FormConfiSoft()
		{
			InitializeComponent();

			if (defaultInstance == null)
				defaultInstance = this;
		}

		/// <summary>
		/// Lazily creates the shared form. Only an instance created here gets the handler that
		/// clears the field on close, so that the next access builds a fresh form.
		/// </summary>
		public static FormConfiSoft Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormConfiSoft();
					defaultInstance.FormClosed += default_instance_FormClosed;
				}

				return defaultInstance;
			}
		}

		static void default_instance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		/// <summary>
		/// Closing this main window runs FormCommunication's exit handler, passing on this form's
		/// FormClosedEventArgs as plain EventArgs.
		/// </summary>
		public void FormConfiSoft_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormCommunication.Default.ButtonExit_Click(sender, e);
		}

		public void FormConfiSoft_Load(object sender, EventArgs e)
		{
			TreeView1.ExpandAll();
			// The tree is built before the Show* options below are read, so this build uses
			// whatever Module1 holds at this point.
			UpdateTreeView(sender, e);
			// Blanks the start label and menu text that UpdateTreeView just set. Because
			// ConnectedDeviceTextStatus starts as "", the first Timer2 tick with a non-empty
			// device text rebuilds the tree and sets them again.
			LabelStartProgram.Text = "";
			StartProgramToolStripMenuItem.Text = "";

			// Options für Unit, ShowAllProgram
			//
			// myUnit
			Module1.myUnit = (string)Registry.GetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("myUnit"), Conversions.ToString("myUnit"));
			// Registry.GetValue returns its third argument (here the value name itself) when the
			// value is absent, and null when the key is absent. Any of these results, or an empty
			// string, makes "°C" the unit and writes it back.
			if (string.IsNullOrEmpty(Module1.myUnit))
			{
				Module1.myUnit = "°C";
				Registry.SetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("myUnit"), Module1.myUnit);
			}
			if (Module1.myUnit == "myUnit")
			{
				Module1.myUnit = "°C";
				Registry.SetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("myUnit"), Module1.myUnit);
			}
			if (Module1.myUnit == null)
			{
				Module1.myUnit = "°C";
				Registry.SetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("myUnit"), Module1.myUnit);
			}
			// The unit the program's windows read (the options' "setup file").
			Properties.Settings.Default.CurrentTemperatureUnit = Module1.myUnit;
			// ShowAllProgram
			Module1.ShowAllProgram = (string)Registry.GetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("ShowAllProgram"), Conversions.ToString("ShowAllProgram"));
			// Same default handling as for the unit: a missing, null, empty or name-only value
			// becomes "True" and is stored.
			if (string.IsNullOrEmpty(Module1.ShowAllProgram))
			{
				Module1.ShowAllProgram = "True";
				Registry.SetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("ShowAllProgram"), Conversions.ToString("True"));
			}
			if (Module1.ShowAllProgram == null)
			{
				Module1.ShowAllProgram = "True";
				Registry.SetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("ShowAllProgram"), Conversions.ToString("True"));
			}
			if (Module1.ShowAllProgram == "ShowAllProgram")
			{
				Module1.ShowAllProgram = "True";
				Registry.SetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("ShowAllProgram"), Conversions.ToString("True"));
			}
			// "True" shows all three groups whatever their own values are; any other string reads
			// each group's own registry value.
			if (Module1.ShowAllProgram == "True")
			{
				Module1.ShowMinIPAQSoft = "True";
				Module1.Show201Soft = "True";
				Module1.Show220Soft = Conversions.ToBoolean("True");
			}
			else
			{
				// These two are not defaulted: an absent value yields the value name, which is not
				// "True", so the group stays hidden.
				Module1.ShowMinIPAQSoft = (string)Registry.GetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("ShowMinIPAQSoft"), Conversions.ToString("ShowMinIPAQSoft"));
				Module1.Show201Soft = (string)Registry.GetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("Show201Soft"), Conversions.ToString("Show201Soft"));
				object show220Value = Registry.GetValue(Conversions.ToString(Module1.MyMineTraString), Conversions.ToString("Show220Soft"), Conversions.ToString("Show220Soft"));
				// Absent value (name returned) gives false, and a missing key gives null, which
				// Convert.ToBoolean turns into false. Strings such as "True" or "False" are
				// parsed, and any other text throws FormatException.
				Module1.Show220Soft = !object.Equals(show220Value, "Show220Soft") && Convert.ToBoolean(show220Value);
			}
		}

		public void CloseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormCommunication.Default.ButtonExit_Click(sender, e);
			ProjectData.EndApp();
		}

		//-------------------------------------------
		// Baum-Struktur TreeView1 setzen

		public void UpdateTreeView(object sender, EventArgs e)
		{
			// Device codes are compared as fixed ten-character texts padded with spaces, e.g.
			// "MINIPAQ   " is 7 letters plus 3 spaces. A value padded differently matches nothing,
			// so each shown group gets "Not connected" and the start label stays empty.
			var ConnectedDeviceTextMap = Module1.ConnectedDeviceText;
			var ConnectedDeviceTextAll = Module1.ConnectedDeviceText;

			// Every call clears and rebuilds all nodes, so any expansion or selection state is
			// lost.
			TreeView1.Nodes.Clear();
			TreeNode TreeNode1 = TreeView1.Nodes.Add("USB-ConfKit");
			// Image indices refer to ImageList1: 0 "usb.ico" (tree default), 1 "usb2.ico", 2
			// "SYMEZA.ICO".
			TreeNode1.ImageIndex = 1;
			TreeNode1.SelectedImageIndex = 1;
			// A connected kit only makes the root bold; its text is set to the same value.
			if (Module1.USBConnectedTrue)
			{
				TreeNode1.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
				TreeNode1.Text = "USB-ConfKit";
			}

			// A group appears only when its option string is exactly "True" (case-sensitive).
			if (Module1.ShowMinIPAQSoft == "True")
			{
				TreeNode TreeNode2 = TreeNode1.Nodes.Add("MinIPAQ Soft");
				TreeNode2.ImageIndex = 2;
				TreeNode2.SelectedImageIndex = 2;
				if (ConnectedDeviceTextMap == "MINIPAQ   ")
				{
					TreeNode TreeNode3 = TreeNode2.Nodes.Add("MINIPAQ");
					TreeNode2.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
					TreeNode3.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
				}
				else
				{
					TreeNode2.Nodes.Add("Not connected");
				}
			}

			if (Module1.Show201Soft == "True")
			{
				TreeNode TreeNode2 = TreeNode1.Nodes.Add("201 Soft");
				TreeNode2.ImageIndex = 2;
				TreeNode2.SelectedImageIndex = 2;

				// Both "MICROPAQ  " and the kit's "201     01" mean the 201 family and show the same "C201"
				// node.
				if (ConnectedDeviceTextMap == "MICROPAQ  ")
				{
					TreeNode TreeNode3 = TreeNode2.Nodes.Add("C201");
					TreeNode2.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
					TreeNode3.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
				}
				else if (ConnectedDeviceTextMap == "201     01")
				{
					TreeNode TreeNode3 = TreeNode2.Nodes.Add("C201");
					TreeNode2.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
					TreeNode3.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
				}
				else
				{
					TreeNode2.Nodes.Add("Not connected");
				}
			}

			if (Module1.Show220Soft)
			{
				TreeNode TreeNode2 = TreeNode1.Nodes.Add("220 Soft");
				TreeNode2.ImageIndex = 2;
				TreeNode2.SelectedImageIndex = 2;
				if (ConnectedDeviceTextMap == "C220X     ")
				{
					TreeNode TreeNode3 = TreeNode2.Nodes.Add("C220 / C220X");
					TreeNode2.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
					TreeNode3.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
				}
				else
				{
					TreeNode2.Nodes.Add("Not connected");
				}
			}

			TreeNode1.ExpandAll();

			// These label texts are matched literally in LabelStartProgram_Click, so both places
			// must change together.
			if (ConnectedDeviceTextAll == "MINIPAQ   ")
			{
				LabelStartProgram.Text = "Start MinIPAQ Soft";
				StartProgramToolStripMenuItem.Text = "&Start MinIPAQ Soft";
			}
			else if (ConnectedDeviceTextAll == "MICROPAQ  ")
			{
				LabelStartProgram.Text = "Start 201 Soft";
				StartProgramToolStripMenuItem.Text = "&Start 201 Soft";
			}
			else if (ConnectedDeviceTextAll == "201     01")
			{ // C201
				LabelStartProgram.Text = "Start 201 Soft";
				StartProgramToolStripMenuItem.Text = "&Start 201 Soft";
			}
			else if (ConnectedDeviceTextAll == "C220X     ")
			{ // C220X
				LabelStartProgram.Text = "Start 220 Soft";
				StartProgramToolStripMenuItem.Text = "&Start 220 Soft";
			}
			else
			{
				LabelStartProgram.Text = "";
				StartProgramToolStripMenuItem.Text = "";
			}
		}

		//-------------------------------------------
		//StartSoft-Baum

		public void TreeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
		{

			// Selecting the group or device node runs MINIPAQ.exe from the StartMapMiniSoft
			// folder. WaitForExit blocks the UI thread until that program ends, so this window
			// stays hidden and its timers do not tick meanwhile; afterwards it reappears and
			// rebuilds the tree.
			if (Conversions.ToString(e.Node.Text) == "MinIPAQ Soft" | Conversions.ToString(e.Node.Text) == "MINIPAQ")
			{
				var p = new System.Diagnostics.ProcessStartInfo();
				var myProcess = new Process();
				p = new System.Diagnostics.ProcessStartInfo(Module1.StartMapMiniSoft + @"\MINIPAQ.exe");
				myProcess.StartInfo = p;
				WindowState = FormWindowState.Minimized;
				Hide();
				myProcess.Start();
				myProcess.WaitForExit();
				Show();
				WindowState = FormWindowState.Normal;
				UpdateTreeView(sender, e);
			}

			// While the open flag is true, no second form is created. In this file the flag is
			// cleared only by ButtonDisconnect_Click.
			if (Conversions.ToString(e.Node.Text) == "201 Soft" | Conversions.ToString(e.Node.Text) == "C201")
			{
				if (!MyFormMicroPAQSoftStatus)
				{
					var f = new FormMicroPAQSoft();
					f.MdiParent = this;
					f.Show();
					MyFormMicroPAQSoft = f;
					MyFormMicroPAQSoftStatus = true;
				}
				UpdateTreeView(sender, e);
			}

			if (Conversions.ToString(e.Node.Text) == "220 Soft" | Conversions.ToString(e.Node.Text) == "C220 / C220X")
			{
				if (!MyForm220SoftStatus)
				{
					var Form220SoftF = new Form220Soft();
					Form220SoftF.MdiParent = this;
					Form220SoftF.Show();
					MyForm220Soft = Form220SoftF;
					MyForm220SoftStatus = true;
				}
				UpdateTreeView(sender, e);
			}
		}

		//-------------------------------------------
		// USB-Verbindung, Status untersuchen

		public void Timer1_Tick(object sender, EventArgs e)
		{
			// Showing and then hiding FormCommunication.Default forces it to be created and its
			// Load to run while it stays out of sight. Disabling the timer makes this happen once,
			// about 400 ms after start.
			FormCommunication.Default.Show();
			FormCommunication.Default.Hide();
			Timer1.Enabled = false;
		}

		//-------------------------------------------
		// Status-Anzeige für USB-Verbindung

		public void Timer2_Tick(object sender, EventArgs e)
		{

			// Runs every 400 ms and copies Module1's status texts into the labels.
			LabelComPortStatusMain.Text = Conversions.ToString(Module1.ComPortStatusText);
			//
			switch (Module1.ConnectedDeviceText)
			{
				// Only these two codes are mapped to display names; "201     01", "MINIPAQ   " and
				// any other code are shown as raw text.
				case "MICROPAQ  ":
					LabelConnectedDeviceMain.Text = "C201";
					break;
				case "C220X     ":
					LabelConnectedDeviceMain.Text = "C220 / C220X";
					break;
				default:
					LabelConnectedDeviceMain.Text = Conversions.ToString(Module1.ConnectedDeviceText);
					break;
			}

			LabelComPortNameMain.Text = Conversions.ToString(Module1.ComPortNameText);
			// Rebuilds only on change. If the connection flag and the device text both changed,
			// the tree is rebuilt twice in one tick.
			if ((USBConnectedTrueStatus != Module1.USBConnectedTrue))
			{
				UpdateTreeView(sender, e);
				USBConnectedTrueStatus = Module1.USBConnectedTrue;
			}
			if (ConnectedDeviceTextStatus != Module1.ConnectedDeviceText)
			{
				UpdateTreeView(sender, e);
				ConnectedDeviceTextStatus = Module1.ConnectedDeviceText;
			}
		}

		//-------------------------------------------
		//Connect-ComPort

		public void ButtonConnect_Click(object sender, EventArgs e)
		{
			FormCommunication.Default.ButtonConnect_Click(sender, e);
		}

		//-------------------------------------------
		//Disconnect-ComPort

		public void ButtonDisconnect_Click(object sender, EventArgs e)
		{
			// A MinIPAQ link is ended by sending ESC and closing the port. For any other device,
			// OpenComport is called with "OFF USB" and false, and the 500 ms polling timer is
			// stopped.
			if (Module1.ConnectedDeviceText == "MINIPAQ   ")
			{
				// MinIPAQ Soft
				FormCommunication.Default.SendCommand_ESC_MiniSoft();
				FormCommunication.Default.CloseComport();
			}
			else
			{
				FormCommunication.Default.OpenComport("OFF USB", false);
				FormCommunication.Default.Timer_500.Enabled = false;
			}

			// 201 Soft
			if (Module1.ConnectedDeviceText == "MICROPAQ  " & MyFormMicroPAQSoftStatus)
			{
				MyFormMicroPAQSoft.Hide();
				FormCalibration.Default.Hide();
				MyFormMicroPAQSoftStatus = false;
			}
			// Both 201 codes take the same path. The child and calibration forms are hidden, not
			// closed, and clearing the flag makes the next start create a new child form.
			if (Module1.ConnectedDeviceText == "201     01" & MyFormMicroPAQSoftStatus)
			{
				MyFormMicroPAQSoft.Hide();
				FormCalibration.Default.Hide();
				MyFormMicroPAQSoftStatus = false;
			}

			// 220 Soft
			if (Module1.ConnectedDeviceText == "C220X     ")
			{
				if (MyForm220SoftStatus)
				{
					MyForm220Soft.Hide();
					FormCalibration.Default.Hide();
					MyForm220SoftStatus = false;
				}
				// Runs for a C220X link even when no 220 form was open.
				ModuleDravaZo.EndMicroSoft();
				FormCommunication.Default.Timer_500.Enabled = false;
			}

			// "USB       " matches no device code, so the next Timer2 tick sees the change and
			// rebuilds the tree with every group "Not connected" and an empty start label.
			Module1.ConnectedDeviceText = "USB       ";
		}

		//-------------------------------------------
		// Start Devicesoft

		public void LabelStartProgram_Click(object sender, EventArgs e)
		{

			// Dispatches on the label text that UpdateTreeView set; an empty label starts nothing.
			// The MinIPAQ path blocks the UI thread just as the tree selection does.
			if (Conversions.ToString(LabelStartProgram.Text) == "Start MinIPAQ Soft")
			{
				// starte MinIPAQSoft
				var p = new System.Diagnostics.ProcessStartInfo();
				var myProcess = new Process();
				p = new System.Diagnostics.ProcessStartInfo(Module1.StartMapMiniSoft + @"\MINIPAQ.exe");
				myProcess.StartInfo = p;
				WindowState = FormWindowState.Minimized;
				Hide();
				myProcess.Start();
				myProcess.WaitForExit();
				Show();
				WindowState = FormWindowState.Normal;
			}

			// starte MicroPAQSoft
			if (Conversions.ToString(LabelStartProgram.Text) == "Start 201 Soft" && !MyFormMicroPAQSoftStatus)
			{

				// Reached only when the label says "Start 201 Soft" and the open flag is false.
				var MicroPAQSoftF = new FormMicroPAQSoft();
				MicroPAQSoftF.MdiParent = this;
				MicroPAQSoftF.Show();
				MyFormMicroPAQSoft = MicroPAQSoftF;
				MyFormMicroPAQSoftStatus = true;
			}

			// starte 220 Soft
			if (Conversions.ToString(LabelStartProgram.Text) == "Start 220 Soft" && !MyForm220SoftStatus)
			{

				var Form220SoftF = new Form220Soft();
				Form220SoftF.MdiParent = this;
				Form220SoftF.Show();
				MyForm220Soft = Form220SoftF;
				MyForm220SoftStatus = true;
			}
		}

		//-------------------------------------------
		// Menü-Clicks

		public void ConnectDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ButtonConnect_Click(sender, e);
		}

		public void DisconnectDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ButtonDisconnect_Click(sender, e);
		}

		// FormCommunication runs hidden; this shows it with its service buttons.
		public void CommunicationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Restores the normal state first, in case the form was minimized before being shown
			// again.
			FormCommunication.Default.WindowState = FormWindowState.Normal;
			FormCommunication.Default.Show();
		}

		public void StartProgramToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LabelStartProgram_Click(sender, e);
		}

		public void HelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutMineTra.Default.Show();
		}

		public void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormMineTraOptions.Default.Show();
		}





		//-------------------------------------------
		private bool USBConnectedTrueStatus;
		/// <summary>
		/// The reference to the open 201 child form. Its flag below decides whether a new one is
		/// created, and is set and cleared together with the reference.
		/// </summary>
		public Form MyFormMicroPAQSoft;
		public bool MyFormMicroPAQSoftStatus;

		/// <summary>
		/// Same pairing of form reference and open flag for the 220 child form.
		/// </summary>
		public Form MyForm220Soft;
		public bool MyForm220SoftStatus;
		/// <summary>
		/// Starts as "", so any non-empty device text counts as a change on the first Timer2 tick.
		/// </summary>
		private string ConnectedDeviceTextStatus = "";

		/// <summary>
		/// Backing field for Default; it is set by the first constructor call or by Default itself.
		/// </summary>
		private static FormConfiSoft defaultInstance;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Disposes the timers and image list owned by components along with the form.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Creates the controls and wires every event handler used above. Both timers are enabled
		/// with a 400 ms interval here, so they start ticking once the form's message loop runs.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			FormClosed += FormConfiSoft_FormClosed;
			Load += FormConfiSoft_Load;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfiSoft));
			MenuStrip1 = new MenuStrip();
			FileToolStripMenuItem = new ToolStripMenuItem();
			ConnectDeviceToolStripMenuItem = new ToolStripMenuItem();
			ConnectDeviceToolStripMenuItem.Click += ConnectDeviceToolStripMenuItem_Click;
			DisconnectDeviceToolStripMenuItem = new ToolStripMenuItem();
			DisconnectDeviceToolStripMenuItem.Click += DisconnectDeviceToolStripMenuItem_Click;
			CommunicationToolStripMenuItem = new ToolStripMenuItem();
			CommunicationToolStripMenuItem.Click += CommunicationToolStripMenuItem_Click;
			ToolStripSeparator2 = new ToolStripSeparator();
			StartProgramToolStripMenuItem = new ToolStripMenuItem();
			StartProgramToolStripMenuItem.Click += StartProgramToolStripMenuItem_Click;
			ToolStripSeparator1 = new ToolStripSeparator();
			CloseToolStripMenuItem = new ToolStripMenuItem();
			CloseToolStripMenuItem.Click += CloseToolStripMenuItem_Click;
			HelpToolStripMenuItem = new ToolStripMenuItem();
			HelpToolStripMenuItem.Click += HelpToolStripMenuItem_Click;
			OptionsToolStripMenuItem = new ToolStripMenuItem();
			OptionsToolStripMenuItem.Click += OptionsToolStripMenuItem_Click;
			ToolStrip1 = new ToolStrip();
			LabelStartProgram = new ToolStripLabel();
			LabelStartProgram.Click += LabelStartProgram_Click;
			StatusStrip1 = new StatusStrip();
			ImageList1 = new ImageList(components);
			TreeView1 = new TreeView();
			TreeView1.AfterSelect += new TreeViewEventHandler(TreeView1_AfterSelect_1);
			Panel1 = new Panel();
			LabelComPortNameMain = new Label();
			ButtonDisconnect = new Button();
			ButtonDisconnect.Click += new EventHandler(ButtonDisconnect_Click);
			ButtonConnect = new Button();
			ButtonConnect.Click += new EventHandler(ButtonConnect_Click);
			LabelConnectedDeviceMain = new Label();
			LabelComPortStatusMain = new Label();
			SplitContainer1 = new SplitContainer();
			Timer1 = new Timer(components);
			Timer1.Tick += new EventHandler(Timer1_Tick);
			Timer2 = new Timer(components);
			Timer2.Tick += new EventHandler(Timer2_Tick);
			HelpProvider1 = new HelpProvider();
			MenuStrip1.SuspendLayout();
			ToolStrip1.SuspendLayout();
			Panel1.SuspendLayout();
			SplitContainer1.Panel1.SuspendLayout();
			SplitContainer1.Panel2.SuspendLayout();
			SplitContainer1.SuspendLayout();
			SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new ToolStripItem[] {
			this.FileToolStripMenuItem,
			this.HelpToolStripMenuItem,
			this.OptionsToolStripMenuItem
		});
			MenuStrip1.Location = new Point(0, 0);
			MenuStrip1.Name = "MenuStrip1";
			MenuStrip1.Size = new Size(992, 24);
			MenuStrip1.TabIndex = 0;
			MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.ConnectDeviceToolStripMenuItem,
			this.DisconnectDeviceToolStripMenuItem,
			this.CommunicationToolStripMenuItem,
			this.ToolStripSeparator2,
			this.StartProgramToolStripMenuItem,
			this.ToolStripSeparator1,
			this.CloseToolStripMenuItem
		});
			FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			FileToolStripMenuItem.Size = new Size(37, 20);
			FileToolStripMenuItem.Text = "&File";
			//
			//ConnectDeviceToolStripMenuItem
			//
			ConnectDeviceToolStripMenuItem.Name = "ConnectDeviceToolStripMenuItem";
			ConnectDeviceToolStripMenuItem.Size = new Size(170, 22);
			ConnectDeviceToolStripMenuItem.Text = "&Connect device";
			//
			//DisconnectDeviceToolStripMenuItem
			//
			DisconnectDeviceToolStripMenuItem.Name = "DisconnectDeviceToolStripMenuItem";
			DisconnectDeviceToolStripMenuItem.Size = new Size(170, 22);
			DisconnectDeviceToolStripMenuItem.Text = "&Disconnect device";
			//
			//CommunicationToolStripMenuItem
			//
			CommunicationToolStripMenuItem.Name = "CommunicationToolStripMenuItem";
			CommunicationToolStripMenuItem.Size = new Size(170, 22);
			CommunicationToolStripMenuItem.Text = "C&ommunication";
			//
			//ToolStripSeparator2
			//
			ToolStripSeparator2.Name = "ToolStripSeparator2";
			ToolStripSeparator2.Size = new Size(167, 6);
			//
			//StartProgramToolStripMenuItem
			//
			StartProgramToolStripMenuItem.Name = "StartProgramToolStripMenuItem";
			StartProgramToolStripMenuItem.Size = new Size(170, 22);
			StartProgramToolStripMenuItem.Text = "StartProgram";
			//
			//ToolStripSeparator1
			//
			ToolStripSeparator1.Name = "ToolStripSeparator1";
			ToolStripSeparator1.Size = new Size(167, 6);
			//
			//CloseToolStripMenuItem
			//
			CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
			CloseToolStripMenuItem.Size = new Size(170, 22);
			CloseToolStripMenuItem.Text = "&Exit";
			//
			//HelpToolStripMenuItem
			//
			HelpToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
			HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			HelpToolStripMenuItem.RightToLeft = RightToLeft.No;
			HelpToolStripMenuItem.Size = new Size(52, 20);
			HelpToolStripMenuItem.Text = "&About";
			//
			//OptionsToolStripMenuItem
			//
			OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
			OptionsToolStripMenuItem.Size = new Size(61, 20);
			OptionsToolStripMenuItem.Text = "&Options";
			//
			//ToolStrip1
			//
			this.ToolStrip1.Items.AddRange(new ToolStripItem[] { this.LabelStartProgram });
			ToolStrip1.Location = new Point(0, 24);
			ToolStrip1.Name = "ToolStrip1";
			ToolStrip1.Size = new Size(992, 25);
			ToolStrip1.TabIndex = 1;
			ToolStrip1.Text = "ToolStrip1";
			//
			//LabelStartProgram
			//
			LabelStartProgram.Name = "LabelStartProgram";
			LabelStartProgram.Size = new Size(77, 22);
			LabelStartProgram.Text = "StartProgram";
			//
			//StatusStrip1
			//
			StatusStrip1.Location = new Point(0, 744);
			StatusStrip1.Name = "StatusStrip1";
			StatusStrip1.Size = new Size(992, 22);
			StatusStrip1.TabIndex = 2;
			StatusStrip1.Text = "StatusStrip1";
			//
			//ImageList1
			//
			ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			ImageList1.TransparentColor = Color.Transparent;
			ImageList1.Images.SetKeyName(0, "usb.ico");
			ImageList1.Images.SetKeyName(1, "usb2.ico");
			ImageList1.Images.SetKeyName(2, "SYMEZA.ICO");
			//
			//TreeView1
			//
			TreeView1.Dock = DockStyle.Fill;
			TreeView1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			TreeView1.ImageIndex = 0;
			TreeView1.ImageList = ImageList1;
			TreeView1.Location = new Point(0, 0);
			TreeView1.Name = "TreeView1";
			TreeView1.SelectedImageIndex = 0;
			TreeView1.Size = new Size(183, 590);
			TreeView1.TabIndex = 5;
			//
			//Panel1
			//
			Panel1.Controls.Add(LabelComPortNameMain);
			Panel1.Controls.Add(ButtonDisconnect);
			Panel1.Controls.Add(ButtonConnect);
			Panel1.Controls.Add(LabelConnectedDeviceMain);
			Panel1.Controls.Add(LabelComPortStatusMain);
			Panel1.Dock = DockStyle.Fill;
			Panel1.Location = new Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(183, 97);
			Panel1.TabIndex = 7;
			//
			//LabelComPortNameMain
			//
			LabelComPortNameMain.AutoSize = true;
			LabelComPortNameMain.Location = new Point(117, 10);
			LabelComPortNameMain.Name = "LabelComPortNameMain";
			LabelComPortNameMain.Size = new Size(98, 13);
			LabelComPortNameMain.TabIndex = 8;
			LabelComPortNameMain.Text = "ComPortNameMain";
			//
			//ButtonDisconnect
			//
			ButtonDisconnect.Location = new Point(95, 56);
			ButtonDisconnect.Name = "ButtonDisconnect";
			ButtonDisconnect.Size = new Size(75, 23);
			ButtonDisconnect.TabIndex = 8;
			ButtonDisconnect.Text = "Disconnect";
			ButtonDisconnect.UseVisualStyleBackColor = true;
			//
			//ButtonConnect
			//
			ButtonConnect.Location = new Point(14, 56);
			ButtonConnect.Name = "ButtonConnect";
			ButtonConnect.Size = new Size(75, 23);
			ButtonConnect.TabIndex = 8;
			ButtonConnect.Text = "Connect";
			ButtonConnect.UseVisualStyleBackColor = true;
			//
			//LabelConnectedDeviceMain
			//
			LabelConnectedDeviceMain.AutoSize = true;
			LabelConnectedDeviceMain.Location = new Point(11, 32);
			LabelConnectedDeviceMain.Name = "LabelConnectedDeviceMain";
			LabelConnectedDeviceMain.Size = new Size(116, 13);
			LabelConnectedDeviceMain.TabIndex = 6;
			LabelConnectedDeviceMain.Text = "ConnectedDeviceMain";
			//
			//LabelComPortStatusMain
			//
			LabelComPortStatusMain.AutoSize = true;
			LabelComPortStatusMain.Location = new Point(11, 10);
			LabelComPortStatusMain.Name = "LabelComPortStatusMain";
			LabelComPortStatusMain.Size = new Size(100, 13);
			LabelComPortStatusMain.TabIndex = 0;
			LabelComPortStatusMain.Text = "ComPortStatusMain";
			//
			//SplitContainer1
			//
			SplitContainer1.BorderStyle = BorderStyle.FixedSingle;
			SplitContainer1.Dock = DockStyle.Left;
			SplitContainer1.Location = new Point(0, 49);
			SplitContainer1.Name = "SplitContainer1";
			SplitContainer1.Orientation = Orientation.Horizontal;
			//
			//SplitContainer1.Panel1
			//
			SplitContainer1.Panel1.Controls.Add(TreeView1);
			//
			//SplitContainer1.Panel2
			//
			SplitContainer1.Panel2.Controls.Add(Panel1);
			SplitContainer1.Size = new Size(185, 695);
			SplitContainer1.SplitterDistance = 592;
			SplitContainer1.TabIndex = 0;
			//
			//Timer1
			//
			Timer1.Enabled = true;
			Timer1.Interval = 400;
			//
			//Timer2
			//
			Timer2.Enabled = true;
			Timer2.Interval = 400;
			//
			//FormConfiSoft
			//
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(992, 766);
			Controls.Add(SplitContainer1);
			Controls.Add(StatusStrip1);
			Controls.Add(ToolStrip1);
			Controls.Add(MenuStrip1);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			IsMdiContainer = true;
			MainMenuStrip = MenuStrip1;
			Name = "FormConfiSoft";
			Text = "MineTra";
			MenuStrip1.ResumeLayout(false);
			MenuStrip1.PerformLayout();
			ToolStrip1.ResumeLayout(false);
			ToolStrip1.PerformLayout();
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			SplitContainer1.Panel1.ResumeLayout(false);
			SplitContainer1.Panel2.ResumeLayout(false);
			SplitContainer1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
		internal MenuStrip MenuStrip1;
		internal ToolStrip ToolStrip1;
		internal StatusStrip StatusStrip1;
		internal ToolStripMenuItem FileToolStripMenuItem;
		internal ImageList ImageList1;
		internal ToolStripMenuItem CloseToolStripMenuItem;
		/// <summary>
		/// Node texts in this tree are matched literally in TreeView1_AfterSelect_1, so they must
		/// stay equal to the texts UpdateTreeView adds.
		/// </summary>
		internal TreeView TreeView1;
		internal Panel Panel1;
		internal SplitContainer SplitContainer1;
		internal Label LabelComPortStatusMain;
		/// <summary>
		/// One-shot timer: its tick handler disables it after the first run.
		/// </summary>
		internal Timer Timer1;
		internal Label LabelConnectedDeviceMain;
		/// <summary>
		/// Polling timer that stays enabled and drives the status labels and tree rebuilds.
		/// </summary>
		internal Timer Timer2;
		internal Button ButtonConnect;
		internal Button ButtonDisconnect;
		internal Label LabelComPortNameMain;
		/// <summary>
		/// Its text both shows and selects which software LabelStartProgram_Click starts.
		/// </summary>
		internal ToolStripLabel LabelStartProgram;
		internal ToolStripSeparator ToolStripSeparator1;
		internal ToolStripMenuItem ConnectDeviceToolStripMenuItem;
		internal ToolStripMenuItem DisconnectDeviceToolStripMenuItem;
		internal ToolStripMenuItem StartProgramToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator2;
		internal ToolStripMenuItem CommunicationToolStripMenuItem;
		internal ToolStripMenuItem HelpToolStripMenuItem;
		internal ToolStripMenuItem OptionsToolStripMenuItem;
		internal HelpProvider HelpProvider1;
	}
}
