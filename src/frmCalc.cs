/*
 * A single-form calculator keeps the number being typed as text in the txtIO label and parses it
 * to a double only when an operation needs it. Pressing an operator key saves the parsed value in
 * First_Val and the operator in Symbol_Val, then resets the display to "0" for the second number.
 * The "=" key combines First_Val with the current display. A separate Memory_Val total backs the
 * MC, MR, M+ and M- keys. The control properties hook each button's Click handler when
 * InitializeComponent assigns them, so no button responds until the constructor has run that
 * method.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace CALCULATOR
{
	public class frmCalc : System.Windows.Forms.Form
	{
		
#region " Windows Form Designer generated code "
		
		public frmCalc()
		{
			// The Load handler is attached before InitializeComponent, but frmCalc_Load has an
			// empty body, so the order has no visible effect.
			Load += new EventHandler(frmCalc_Load);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call; the owned component container is
			// released only in that case.
			if (disposing)
			{
				// The null check skips disposal when no container was created; InitializeComponent
				// never assigns components.
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private Label _txtIO;
		
		/// <summary>
		/// txtIO is the calculator's only input and output: every handler reads its Text as the
		/// current number and writes results back into it as text.
		/// </summary>
		internal virtual Label txtIO
		{
			get
			{
                return _txtIO;
            }
			// Synchronized makes the setter lock on the form instance, so two concurrent
			// assignments cannot interleave.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				 _txtIO = value;
				
			}
		}
		private Label _Label1;
		
		internal virtual Label Label1
		{
			get
			{
                return _Label1;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				 _Label1 = value;
				
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			lblStatus = new Label();
			btn7 = new Button();
			btn0 = new Button();
			btn1 = new Button();
			btn2 = new Button();
			btn3 = new Button();
			btn6 = new Button();
			btn5 = new Button();
			btn4 = new Button();
			btn9 = new Button();
			btn8 = new Button();
			btnBackspace = new Button();
			btnCancel = new Button();
			btnClear = new Button();
			btnPlus = new Button();
			btnMinus = new Button();
			btnMultiply = new Button();
			btnDivide = new Button();
			btn00 = new Button();
			btnDot = new Button();
			btnSqrt = new Button();
			btnInv = new Button();
			btnPercent = new Button();
			btnEnter = new Button();
			btnMemClear = new Button();
			btnMemRead = new Button();
			btnMemAdd = new Button();
			btnMemSub = new Button();
			btnExit = new Button();
			Label1 = new Label();
			txtIO = new Label();
			SuspendLayout();
			//
			//lblStatus
			//
			lblStatus.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblStatus.Location = new Point(45, 16);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new Size(192, 16);
			lblStatus.TabIndex = 0;
			lblStatus.Text = "Please enter the first number";
			//
			//btn7
			//
			btn7.BackColor = Color.AliceBlue;
			btn7.FlatStyle = FlatStyle.Popup;
			btn7.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn7.Location = new Point(16, 112);
			btn7.Name = "btn7";
			btn7.Size = new Size(32, 32);
			btn7.TabIndex = 2;
			btn7.Text = "7";
			//
			//btn0
			//
			btn0.BackColor = Color.AliceBlue;
			btn0.FlatStyle = FlatStyle.Popup;
			btn0.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn0.Location = new Point(56, 232);
			btn0.Name = "btn0";
			btn0.Size = new Size(32, 32);
			btn0.TabIndex = 3;
			btn0.Text = "0";
			//
			//btn1
			//
			btn1.BackColor = Color.AliceBlue;
			btn1.FlatStyle = FlatStyle.Popup;
			btn1.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn1.Location = new Point(16, 192);
			btn1.Name = "btn1";
			btn1.Size = new Size(32, 32);
			btn1.TabIndex = 4;
			btn1.Text = "1";
			//
			//btn2
			//
			btn2.BackColor = Color.AliceBlue;
			btn2.FlatStyle = FlatStyle.Popup;
			btn2.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn2.Location = new Point(56, 192);
			btn2.Name = "btn2";
			btn2.Size = new Size(32, 32);
			btn2.TabIndex = 5;
			btn2.Text = "2";
			//
			//btn3
			//
			btn3.BackColor = Color.AliceBlue;
			btn3.FlatStyle = FlatStyle.Popup;
			btn3.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn3.Location = new Point(96, 192);
			btn3.Name = "btn3";
			btn3.Size = new Size(32, 32);
			btn3.TabIndex = 6;
			btn3.Text = "3";
			//
			//btn6
			//
			btn6.BackColor = Color.AliceBlue;
			btn6.FlatStyle = FlatStyle.Popup;
			btn6.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn6.Location = new Point(96, 152);
			btn6.Name = "btn6";
			btn6.Size = new Size(32, 32);
			btn6.TabIndex = 7;
			btn6.Text = "6";
			//
			//btn5
			//
			btn5.BackColor = Color.AliceBlue;
			btn5.FlatStyle = FlatStyle.Popup;
			btn5.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn5.Location = new Point(56, 152);
			btn5.Name = "btn5";
			btn5.Size = new Size(32, 32);
			btn5.TabIndex = 8;
			btn5.Text = "5";
			//
			//btn4
			//
			btn4.BackColor = Color.AliceBlue;
			btn4.FlatStyle = FlatStyle.Popup;
			btn4.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn4.Location = new Point(16, 152);
			btn4.Name = "btn4";
			btn4.Size = new Size(32, 32);
			btn4.TabIndex = 9;
			btn4.Text = "4";
			//
			//btn9
			//
			btn9.BackColor = Color.AliceBlue;
			btn9.FlatStyle = FlatStyle.Popup;
			btn9.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn9.Location = new Point(96, 112);
			btn9.Name = "btn9";
			btn9.Size = new Size(32, 32);
			btn9.TabIndex = 10;
			btn9.Text = "9";
			//
			//btn8
			//
			btn8.BackColor = Color.AliceBlue;
			btn8.FlatStyle = FlatStyle.Popup;
			btn8.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn8.Location = new Point(56, 112);
			btn8.Name = "btn8";
			btn8.Size = new Size(32, 32);
			btn8.TabIndex = 11;
			btn8.Text = "8";
			//
			//btnBackspace
			//
			btnBackspace.BackColor = Color.Lavender;
			btnBackspace.FlatStyle = FlatStyle.Popup;
			btnBackspace.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnBackspace.Location = new Point(16, 80);
			btnBackspace.Name = "btnBackspace";
			btnBackspace.Size = new Size(80, 24);
			btnBackspace.TabIndex = 12;
			btnBackspace.Text = "Backspace";
			//
			//btnCancel
			//
			btnCancel.BackColor = Color.Lavender;
			btnCancel.FlatStyle = FlatStyle.Popup;
			btnCancel.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnCancel.Location = new Point(104, 80);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(80, 24);
			btnCancel.TabIndex = 13;
			btnCancel.Text = "Cancel";
			//
			//btnClear
			//
			btnClear.BackColor = Color.Lavender;
			btnClear.FlatStyle = FlatStyle.Popup;
			btnClear.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnClear.Location = new Point(192, 80);
			btnClear.Name = "btnClear";
			btnClear.Size = new Size(80, 24);
			btnClear.TabIndex = 14;
			btnClear.Text = "Clear";
			//
			//btnPlus
			//
			btnPlus.BackColor = Color.LightSteelBlue;
			btnPlus.FlatStyle = FlatStyle.Popup;
			btnPlus.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnPlus.Location = new Point(136, 112);
			btnPlus.Name = "btnPlus";
			btnPlus.Size = new Size(32, 32);
			btnPlus.TabIndex = 15;
			btnPlus.Text = "+";
			//
			//btnMinus
			//
			btnMinus.BackColor = Color.LightSteelBlue;
			btnMinus.FlatStyle = FlatStyle.Popup;
			btnMinus.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnMinus.Location = new Point(136, 152);
			btnMinus.Name = "btnMinus";
			btnMinus.Size = new Size(32, 32);
			btnMinus.TabIndex = 16;
			btnMinus.Text = "-";
			//
			//btnMultiply
			//
			btnMultiply.BackColor = Color.LightSteelBlue;
			btnMultiply.FlatStyle = FlatStyle.Popup;
			btnMultiply.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnMultiply.Location = new Point(136, 192);
			btnMultiply.Name = "btnMultiply";
			btnMultiply.Size = new Size(32, 32);
			btnMultiply.TabIndex = 17;
			btnMultiply.Text = "*";
			//
			//btnDivide
			//
			btnDivide.BackColor = Color.LightSteelBlue;
			btnDivide.FlatStyle = FlatStyle.Popup;
			btnDivide.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnDivide.Location = new Point(136, 232);
			btnDivide.Name = "btnDivide";
			btnDivide.Size = new Size(32, 32);
			btnDivide.TabIndex = 18;
			btnDivide.Text = "/";
			//
			//btn00
			//
			btn00.BackColor = Color.AliceBlue;
			btn00.FlatStyle = FlatStyle.Popup;
			btn00.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btn00.Location = new Point(96, 232);
			btn00.Name = "btn00";
			btn00.Size = new Size(32, 32);
			btn00.TabIndex = 19;
			btn00.Text = "00";
			//
			//btnDot
			//
			btnDot.BackColor = Color.AliceBlue;
			btnDot.FlatStyle = FlatStyle.Popup;
			btnDot.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnDot.Location = new Point(16, 232);
			btnDot.Name = "btnDot";
			btnDot.Size = new Size(32, 32);
			btnDot.TabIndex = 20;
			btnDot.Text = ".";
			//
			//btnSqrt
			//
			btnSqrt.BackColor = Color.Lavender;
			btnSqrt.FlatStyle = FlatStyle.Popup;
			btnSqrt.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnSqrt.Location = new Point(216, 112);
			btnSqrt.Name = "btnSqrt";
			btnSqrt.Size = new Size(56, 80);
			btnSqrt.TabIndex = 21;
			btnSqrt.Text = "SQRT";
			//
			//btnInv
			//
			btnInv.BackColor = Color.Lavender;
			btnInv.FlatStyle = FlatStyle.Popup;
			btnInv.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnInv.Location = new Point(176, 112);
			btnInv.Name = "btnInv";
			btnInv.Size = new Size(32, 32);
			btnInv.TabIndex = 22;
			btnInv.Text = "1/x";
			//
			//btnPercent
			//
			btnPercent.BackColor = Color.Lavender;
			btnPercent.FlatStyle = FlatStyle.Popup;
			btnPercent.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnPercent.Location = new Point(176, 152);
			btnPercent.Name = "btnPercent";
			btnPercent.Size = new Size(32, 32);
			btnPercent.TabIndex = 23;
			btnPercent.Text = "%";
			//
			//btnEnter
			//
			btnEnter.BackColor = Color.AliceBlue;
			btnEnter.FlatStyle = FlatStyle.Popup;
			btnEnter.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnEnter.Location = new Point(176, 192);
			btnEnter.Name = "btnEnter";
			btnEnter.Size = new Size(32, 112);
			btnEnter.TabIndex = 24;
			btnEnter.Text = "=";
			//
			//btnMemClear
			//
			btnMemClear.BackColor = Color.GhostWhite;
			btnMemClear.FlatStyle = FlatStyle.Popup;
			btnMemClear.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnMemClear.Location = new Point(16, 272);
			btnMemClear.Name = "btnMemClear";
			btnMemClear.Size = new Size(32, 32);
			btnMemClear.TabIndex = 25;
			btnMemClear.Text = "MC";
			//
			//btnMemRead
			//
			btnMemRead.BackColor = Color.GhostWhite;
			btnMemRead.FlatStyle = FlatStyle.Popup;
			btnMemRead.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnMemRead.Location = new Point(56, 272);
			btnMemRead.Name = "btnMemRead";
			btnMemRead.Size = new Size(32, 32);
			btnMemRead.TabIndex = 26;
			btnMemRead.Text = "MR";
			//
			//btnMemAdd
			//
			btnMemAdd.BackColor = Color.GhostWhite;
			btnMemAdd.FlatStyle = FlatStyle.Popup;
			btnMemAdd.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnMemAdd.Location = new Point(96, 272);
			btnMemAdd.Name = "btnMemAdd";
			btnMemAdd.Size = new Size(32, 32);
			btnMemAdd.TabIndex = 27;
			btnMemAdd.Text = "M+";
			//
			//btnMemSub
			//
			btnMemSub.BackColor = Color.GhostWhite;
			btnMemSub.FlatStyle = FlatStyle.Popup;
			btnMemSub.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnMemSub.Location = new Point(136, 272);
			btnMemSub.Name = "btnMemSub";
			btnMemSub.Size = new Size(32, 32);
			btnMemSub.TabIndex = 28;
			btnMemSub.Text = "M-";
			//
			//btnExit
			//
			btnExit.BackColor = Color.Lavender;
			btnExit.FlatStyle = FlatStyle.Popup;
			btnExit.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnExit.Location = new Point(216, 200);
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(56, 104);
			btnExit.TabIndex = 29;
			btnExit.Text = "Exit";
			//
			//Label1
			//
			Label1.FlatStyle = FlatStyle.Flat;
			Label1.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label1.Location = new Point(13, 320);
			Label1.Name = "Label1";
			Label1.Size = new Size(256, 16);
			Label1.TabIndex = 30;
			Label1.Text = "All Copyrights reserved (C) Renlelio Inc.";
			Label1.TextAlign = ContentAlignment.MiddleCenter;
			//
			//txtIO
			//
			txtIO.BorderStyle = BorderStyle.FixedSingle;
			txtIO.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txtIO.Location = new Point(16, 40);
			txtIO.Name = "txtIO";
			txtIO.Size = new Size(256, 32);
			txtIO.TabIndex = 31;
			txtIO.Text = "0";
			txtIO.TextAlign = ContentAlignment.MiddleRight;
			//
			//frmCalc
			//
			AutoScaleBaseSize = new Size(8, 24);
			BackColor = Color.GhostWhite;
			ClientSize = new Size(282, 344);
			Controls.AddRange(new Control[] {txtIO, Label1, btnExit, btnMemSub, btnMemAdd, btnMemRead, btnMemClear, btnEnter, btnPercent, btnInv, btnSqrt, btnDot, btn00, btnDivide, btnMultiply, btnMinus, btnPlus, btnClear, btnCancel, btnBackspace, btn8, btn9, btn4, btn5, btn6, btn3, btn2, btn1, btn0, btn7, lblStatus});
			Font = new Font("Lucida Sans Unicode", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmCalc";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Calculator - By Renlelio";
			ResumeLayout(false);
		}
		
#endregion

		/// <summary>
		/// The left operand, captured by the +, -, *, / and % keys before the display is reset.
		/// </summary>
		private double First_Val;
		/// <summary>
		/// The pending operator, one of "+", "-", "*", "/" or "%". It is null until the first
		/// operator key and "" after Clear, and "=" does nothing in either state.
		/// </summary>
		private string Symbol_Val;
		/// <summary>
		/// The memory total starts at 0 and is changed only by the memory keys; Clear and Cancel
		/// leave it intact.
		/// </summary>
		private double Memory_Val;
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread; Application.Run then
		/// pumps messages until this form closes.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new frmCalc());
		}

		private Button _btn6;
		
		private Button _btn3;
		private Button _btnCancel;
		private Button _btnClear;
		private Button _btnPlus;
		private Button _btn2;
		private Button _btnMinus;
		private Button _btn1;
		private Button _btn5;
		private Button _btnMultiply;
		private Button _btn0;
		private Button _btnDivide;
		private Button _btn00;
		private Button _btn7;
		private Button _btn4;
		private Button _btnDot;
		private Label _lblStatus;
		private Button _btn9;
		private Button _btn8;
		private Button _btnSqrt;
		private Button _btnExit;
		private Button _btnMemSub;
		private Button _btnInv;
		private Button _btnMemAdd;
		private Button _btnBackspace;
		private Button _btnMemRead;
		private Button _btnMemClear;
		private Button _btnEnter;
		private Button _btnPercent;
		
		/// <summary>
		/// Each button property removes its handler from the old control before storing the new one
		/// and adds it afterwards. This keeps exactly one Click subscription even if the control is
		/// reassigned. All the button properties below follow this pattern.
		/// </summary>
		internal virtual Button btnExit
		{
			get { return _btnExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnExit != null) _btnExit.Click -= new EventHandler(btnExit_Click);
				_btnExit = value;
				if (_btnExit != null) _btnExit.Click += new EventHandler(btnExit_Click);
			}
		}
		
		/// <summary>
		/// lblStatus only shows prompts, so its setter wires no events.
		/// </summary>
		internal virtual Label lblStatus
		{
			get { return _lblStatus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblStatus = value;
			}
		}
		
		internal virtual Button btn7
		{
			get { return _btn7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn7 != null) _btn7.Click -= new EventHandler(btn7_Click);
				_btn7 = value;
				if (_btn7 != null) _btn7.Click += new EventHandler(btn7_Click);
			}
		}
		
		internal virtual Button btn0
		{
			get { return _btn0; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn0 != null) _btn0.Click -= new EventHandler(btn0_Click);
				_btn0 = value;
				if (_btn0 != null) _btn0.Click += new EventHandler(btn0_Click);
			}
		}
		
		internal virtual Button btnMemSub
		{
			get { return _btnMemSub; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnMemSub != null) _btnMemSub.Click -= new EventHandler(btnMemSub_Click);
				_btnMemSub = value;
				if (_btnMemSub != null) _btnMemSub.Click += new EventHandler(btnMemSub_Click);
			}
		}
		
		internal virtual Button btn1
		{
			get { return _btn1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn1 != null) _btn1.Click -= new EventHandler(btn1_Click);
				_btn1 = value;
				if (_btn1 != null) _btn1.Click += new EventHandler(btn1_Click);
			}
		}
		
		internal virtual Button btn2
		{
			get { return _btn2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn2 != null) _btn2.Click -= new EventHandler(btn2_Click);
				_btn2 = value;
				if (_btn2 != null) _btn2.Click += new EventHandler(btn2_Click);
			}
		}
		
		internal virtual Button btn3
		{
			get { return _btn3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn3 != null) _btn3.Click -= new EventHandler(btn3_Click);
				_btn3 = value;
				if (_btn3 != null) _btn3.Click += new EventHandler(btn3_Click);
			}
		}
		
		internal virtual Button btnMemAdd
		{
			get { return _btnMemAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnMemAdd != null) _btnMemAdd.Click -= new EventHandler(btnMemAdd_Click);
				_btnMemAdd = value;
				if (_btnMemAdd != null) _btnMemAdd.Click += new EventHandler(btnMemAdd_Click);
			}
		}
		
		internal virtual Button btn6
		{
			get { return _btn6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn6 != null) _btn6.Click -= new EventHandler(btn6_Click);
				_btn6 = value;
				if (_btn6 != null) _btn6.Click += new EventHandler(btn6_Click);
			}
		}
		
		internal virtual Button btn5
		{
			get { return _btn5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn5 != null) _btn5.Click -= new EventHandler(btn5_Click);
				_btn5 = value;
				if (_btn5 != null) _btn5.Click += new EventHandler(btn5_Click);
			}
		}
		
		internal virtual Button btn4
		{
			get { return _btn4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn4 != null) _btn4.Click -= new EventHandler(btn4_Click);
				_btn4 = value;
				if (_btn4 != null) _btn4.Click += new EventHandler(btn4_Click);
			}
		}
		
		internal virtual Button btn9
		{
			get { return _btn9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn9 != null) _btn9.Click -= new EventHandler(btn9_Click);
				_btn9 = value;
				if (_btn9 != null) _btn9.Click += new EventHandler(btn9_Click);
			}
		}
		
		internal virtual Button btnMemRead
		{
			get { return _btnMemRead; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnMemRead != null) _btnMemRead.Click -= new EventHandler(btnMemRead_Click);
				_btnMemRead = value;
				if (_btnMemRead != null) _btnMemRead.Click += new EventHandler(btnMemRead_Click);
			}
		}
		
		internal virtual Button btn8
		{
			get { return _btn8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn8 != null) _btn8.Click -= new EventHandler(btn8_Click);
				_btn8 = value;
				if (_btn8 != null) _btn8.Click += new EventHandler(btn8_Click);
			}
		}
		
		internal virtual Button btnBackspace
		{
			get { return _btnBackspace; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnBackspace != null) _btnBackspace.Click -= new EventHandler(btnBackspace_Click);
				_btnBackspace = value;
				if (_btnBackspace != null) _btnBackspace.Click += new EventHandler(btnBackspace_Click);
			}
		}
		
		internal virtual Button btnCancel
		{
			get { return _btnCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCancel != null) _btnCancel.Click -= new EventHandler(btnCancel_Click);
				_btnCancel = value;
				if (_btnCancel != null) _btnCancel.Click += new EventHandler(btnCancel_Click);
			}
		}
		
		internal virtual Button btnClear
		{
			get { return _btnClear; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnClear != null) _btnClear.Click -= new EventHandler(btnClear_Click);
				_btnClear = value;
				if (_btnClear != null) _btnClear.Click += new EventHandler(btnClear_Click);
			}
		}
		
		internal virtual Button btnMemClear
		{
			get { return _btnMemClear; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnMemClear != null) _btnMemClear.Click -= new EventHandler(btnMemClear_Click);
				_btnMemClear = value;
				if (_btnMemClear != null) _btnMemClear.Click += new EventHandler(btnMemClear_Click);
			}
		}
		
		internal virtual Button btnPlus
		{
			get { return _btnPlus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnPlus != null) _btnPlus.Click -= new EventHandler(btnPlus_Click);
				_btnPlus = value;
				if (_btnPlus != null) _btnPlus.Click += new EventHandler(btnPlus_Click);
			}
		}
		
		internal virtual Button btnMinus
		{
			get { return _btnMinus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnMinus != null) _btnMinus.Click -= new EventHandler(btnMinus_Click);
				_btnMinus = value;
				if (_btnMinus != null) _btnMinus.Click += new EventHandler(btnMinus_Click);
			}
		}
		
		internal virtual Button btnEnter
		{
			get { return _btnEnter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnEnter != null) _btnEnter.Click -= new EventHandler(btnEnter_Click);
				_btnEnter = value;
				if (_btnEnter != null) _btnEnter.Click += new EventHandler(btnEnter_Click);
			}
		}
		
		internal virtual Button btnMultiply
		{
			get { return _btnMultiply; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnMultiply != null) _btnMultiply.Click -= new EventHandler(btnMultiply_Click);
				_btnMultiply = value;
				if (_btnMultiply != null) _btnMultiply.Click += new EventHandler(btnMultiply_Click);
			}
		}
		
		internal virtual Button btnDivide
		{
			get { return _btnDivide; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnDivide != null) _btnDivide.Click -= new EventHandler(btnDivide_Click);
				_btnDivide = value;
				if (_btnDivide != null) _btnDivide.Click += new EventHandler(btnDivide_Click);
			}
		}
		
		internal virtual Button btn00
		{
			get { return _btn00; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btn00 != null) _btn00.Click -= new EventHandler(btn00_Click);
				_btn00 = value;
				if (_btn00 != null) _btn00.Click += new EventHandler(btn00_Click);
			}
		}
		
		internal virtual Button btnPercent
		{
			get { return _btnPercent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnPercent != null) _btnPercent.Click -= new EventHandler(btnPercent_Click);
				_btnPercent = value;
				if (_btnPercent != null) _btnPercent.Click += new EventHandler(btnPercent_Click);
			}
		}
		
		internal virtual Button btnDot
		{
			get { return _btnDot; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnDot != null) _btnDot.Click -= new EventHandler(btnDot_Click);
				_btnDot = value;
				if (_btnDot != null) _btnDot.Click += new EventHandler(btnDot_Click);
			}
		}
		
		internal virtual Button btnSqrt
		{
			get { return _btnSqrt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnSqrt != null) _btnSqrt.Click -= new EventHandler(btnSqrt_Click);
				_btnSqrt = value;
				if (_btnSqrt != null) _btnSqrt.Click += new EventHandler(btnSqrt_Click);
			}
		}
		
		internal virtual Button btnInv
		{
			get { return _btnInv; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnInv != null) _btnInv.Click -= new EventHandler(btnInv_Click);
				_btnInv = value;
				if (_btnInv != null) _btnInv.Click += new EventHandler(btnInv_Click);
			}
		}
		
		
		/// <summary>
		/// Closing the form that Main passed to Application.Run ends the message loop and the
		/// program.
		/// </summary>
		private void btnExit_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Clear resets the display, the saved operand and the pending operator, so a following "="
		/// does nothing. Memory_Val is left unchanged.
		/// </summary>
		private void btnClear_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = "0";
			First_Val = 0;
			Symbol_Val = "";
			lblStatus.Text = "Please enter the first number";
		}
		
		private void btn0_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "0";
		}
		
		private void btn00_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "00";
		}
		
		private void btn1_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "1";
		}
		
		private void btn2_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "2";
		}
		
		private void btn3_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "3";
		}
		
		private void btn4_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "4";
		}
		
		private void btn5_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "5";
		}
		
		private void btn6_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "6";
		}
		
		private void btn7_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "7";
		}
		
		private void btn8_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "8";
		}
		
		private void btn9_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = txtIO.Text + "9";
		}
		
		private void btnDot_Click(System.Object sender, System.EventArgs e)
		{
			// Only one decimal point is allowed per entry; a second press leaves the text
			// unchanged.
			if (!txtIO.Text.Contains("."))
			{
				txtIO.Text = txtIO.Text + ".";
			}
		}
		
		private void btnBackspace_Click(System.Object sender, System.EventArgs e)
		{
			// Removing the last character of a one-character entry would leave an empty string, so
			// the display falls back to "0" instead. For example, "12" becomes "1", then "0".
			if (txtIO.Text.Length > 1)
			{
				txtIO.Text = txtIO.Text.Substring(0, txtIO.Text.Length - 1);
			}
			else
			{
				txtIO.Text = "0";
			}
		}
		
		/// <summary>
		/// Cancel discards only the number being typed; First_Val and Symbol_Val survive, so the
		/// pending operation still applies to the next entry.
		/// </summary>
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			txtIO.Text = "0";
			lblStatus.Text = "Please enter the next number";
		}
		
		private void btnSqrt_Click(System.Object sender, System.EventArgs e)
		{
			// The display is parsed, rooted and written back as text in one step, e.g. "16"
			// becomes "4". Math.Sqrt returns NaN for a negative input.
			txtIO.Text = Conversions.ToString(System.Math.Sqrt(Conversions.ToDouble(txtIO.Text)));
			lblStatus.Text = "Square root of the given number";
		}
		
		private void btnInv_Click(System.Object sender, System.EventArgs e)
		{
			// A zero display brings up the message box and leaves the display unchanged instead of
			// computing 1/0.
			if (Conversions.ToDouble(txtIO.Text) == 0)
			{
				MessageBox.Show("Cannot divide by Zero", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				txtIO.Text = Conversions.ToString(1 / Conversions.ToDouble(txtIO.Text));
				lblStatus.Text = "Inverse of given number";
			}
		}
		
		private void btnPercent_Click(System.Object sender, System.EventArgs e)
		{
			// Percent is stored as a pending operator like the arithmetic keys, but it leaves the
			// status prompt unchanged; "=" then gives First_Val as a percentage of the second
			// number.
			First_Val = Conversions.ToDouble(txtIO.Text);
			Symbol_Val = "%";
			txtIO.Text = "0";
		}
		
		private void btnPlus_Click(System.Object sender, System.EventArgs e)
		{
			// Parsing happens before the display is reset; reversing the two steps would always
			// capture 0 as the left operand.
			First_Val = Conversions.ToDouble(txtIO.Text);
			Symbol_Val = "+";
			txtIO.Text = "0";
			lblStatus.Text = "Please enter the next number";
		}
		
		private void btnMinus_Click(System.Object sender, System.EventArgs e)
		{
			First_Val = Conversions.ToDouble(txtIO.Text);
			Symbol_Val = "-";
			txtIO.Text = "0";
			lblStatus.Text = "Please enter the next number";
		}
		
		private void btnMultiply_Click(System.Object sender, System.EventArgs e)
		{
			First_Val = Conversions.ToDouble(txtIO.Text);
			Symbol_Val = "*";
			txtIO.Text = "0";
			lblStatus.Text = "Please enter the next number";
		}
		
		private void btnDivide_Click(System.Object sender, System.EventArgs e)
		{
			First_Val = Conversions.ToDouble(txtIO.Text);
			Symbol_Val = "/";
			txtIO.Text = "0";
			lblStatus.Text = "Please enter the next number";
		}
		
		private void btnEnter_Click(System.Object sender, System.EventArgs e)
		{
			// The checks run one after another, but Symbol_Val holds a single value, so at most
			// one branch runs. Symbol_Val is not cleared afterwards, so pressing "=" again reuses
			// First_Val with the result as the new right operand. For example, 10 - 3 = shows 7,
			// and "=" again shows 10 - 7 = 3.
			if (Symbol_Val == "+")
			{
				txtIO.Text = Conversions.ToString(Conversions.ToDouble(txtIO.Text) + First_Val);
			}
			if (Symbol_Val == "-")
			{
				// For subtraction and division the operand order matters: First_Val is on the left
				// and the display is on the right.
				txtIO.Text = Conversions.ToString(First_Val - Conversions.ToDouble(txtIO.Text));
			}
			if (Symbol_Val == "*")
			{
				txtIO.Text = Conversions.ToString(Conversions.ToDouble(txtIO.Text) * First_Val);
			}
			if (Symbol_Val == "/")
			{
				// A zero divisor shows an error and leaves both the display and the pending state
				// as they were.
				if (Conversions.ToDouble(txtIO.Text) == 0)
				{
					MessageBox.Show("Cannot divide by Zero", "Calculation - Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				else
				{
					txtIO.Text = Conversions.ToString(First_Val / Conversions.ToDouble(txtIO.Text));
				}
			}
			if (Symbol_Val == "%")
			{
				if (Conversions.ToDouble(txtIO.Text) == 0)
				{
					MessageBox.Show("Cannot divide by Zero", "Calculation - Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				else
				{
					// The result is First_Val as a percentage of the display value. For example,
					// 20 % 50 = gives 20 / 50 * 100 = 40.
					txtIO.Text = Conversions.ToString(First_Val / Conversions.ToDouble(txtIO.Text) * 100);
				}
			}
		}
		
		private void btnMemClear_Click(System.Object sender, System.EventArgs e)
		{
			// Only the stored total is reset; the display keeps its current number.
			Memory_Val = 0;
			lblStatus.Text = "Memory Cleared";
		}
		
		private void btnMemRead_Click(System.Object sender, System.EventArgs e)
		{
			// Recalling memory replaces the display text, so digits typed afterwards are appended
			// to the recalled value.
			txtIO.Text = Conversions.ToString(Memory_Val);
			lblStatus.Text = "Value in memory";
		}
		
		private void btnMemAdd_Click(System.Object sender, System.EventArgs e)
		{
			// The current display is parsed and added to the running total, e.g. memory 5 with
			// display "3" becomes 8. The display itself does not change.
			Memory_Val = Memory_Val + Conversions.ToDouble(txtIO.Text);
			lblStatus.Text = "Value added to memory";
		}
		
		private void btnMemSub_Click(System.Object sender, System.EventArgs e)
		{
			// Subtracts the display value from the memory total, e.g. memory 5 with display "3"
			// becomes 2.
			Memory_Val = Memory_Val - Conversions.ToDouble(txtIO.Text);
			lblStatus.Text = "Value subtracted from memory";
		}
		
		private void frmCalc_Load(System.Object sender, System.EventArgs e)
		{

		}
		
	}
	
}
