/*
 * Runs the calculator form end to end: each test builds and shows a form, clicks its buttons with
 * PerformClick, then checks the display text box and the status label. xUnit makes a new class
 * instance for each test, so the constructor and Dispose give every test its own form and no state
 * carries over. Clicks that open a modal message box go through PressExpectingMessage, which reads
 * the box's caption and closes it so the click can return.
 */
using System;
using System.Windows.Forms;
using CALCULATOR;
using Xunit;

namespace Calculator.Tests
{
	// Drives the real form as Main creates it: shown, its buttons clicked, its display read.
	public class FrmCalcTests : IDisposable
	{
		private readonly frmCalc form = new frmCalc();

		public FrmCalcTests()
		{
			// Showing the form is needed because PerformClick raises Click only when the button
			// can be selected, and a hidden button cannot be.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		private void Press(params Button[] buttons)
		{
			foreach (Button button in buttons)
				button.PerformClick();
		}

		// Presses the button while a timer closes the message box it opens; returns the box's caption.
		private string PressExpectingMessage(Button button)
		{
			string caption = null;
			// A Windows Forms timer ticks through the message loop, and the modal box runs its own
			// loop, so ticks still fire while PerformClick is blocked inside it.
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				// Any open form other than the calculator is taken as the message box; the timer
				// stops before Close so it cannot tick again.
				foreach (Form open in Application.OpenForms)
				{
					if (open != form)
					{
						caption = open.Text;
						timer.Stop();
						open.Close();
						return;
					}
				}
			};
			timer.Start();
			button.PerformClick();
			// If no box opened, this stops the timer and leaves caption null, so the caller's
			// assert fails.
			timer.Stop();
			return caption;
		}

		[Fact]
		public void StartShowsWindowWithZeroAndFirstNumberPrompt()
		{
			Assert.Equal("Calculator - By Renlelio", form.Text);
			Assert.True(form.Visible);
			Assert.Equal("0", form.txtIO.Text);
			Assert.Equal("Please enter the first number", form.lblStatus.Text);
		}

		[Fact]
		public void DigitButtonsAppendToDisplay()
		{
			Press(form.btn1, form.btn2, form.btn3, form.btn4, form.btn5, form.btn6, form.btn7, form.btn8, form.btn9, form.btn0, form.btn00, form.btnDot);
			// Digits are appended after the starting "0" rather than replacing it, and the second
			// dot pressed below adds nothing.
			Assert.Equal("0123456789000.", form.txtIO.Text);
			Press(form.btnDot, form.btn5);
			Assert.Equal("0123456789000.5", form.txtIO.Text);
		}

		[Fact]
		public void BackspaceRemovesLastCharacterAndStopsAtZero()
		{
			Press(form.btn1, form.btn2, form.btnBackspace);
			Assert.Equal("01", form.txtIO.Text);
			Press(form.btnBackspace, form.btnBackspace, form.btnBackspace);
			Assert.Equal("0", form.txtIO.Text);
		}

		[Fact]
		public void CancelResetsDisplayButKeepsFirstNumber()
		{
			Press(form.btn5, form.btnPlus, form.btn3, form.btnCancel);
			Assert.Equal("0", form.txtIO.Text);
			Assert.Equal("Please enter the next number", form.lblStatus.Text);
			Press(form.btn4, form.btnEnter);
			// Cancel kept 5 and the plus, so 5 + 4 gives 9.
			Assert.Equal("9", form.txtIO.Text);
		}

		[Fact]
		public void ClearResetsDisplayFirstNumberAndOperator()
		{
			Press(form.btn5, form.btnPlus, form.btn3, form.btnClear);
			Assert.Equal("0", form.txtIO.Text);
			Assert.Equal("Please enter the first number", form.lblStatus.Text);
			Press(form.btn4, form.btnEnter);
			// Clear also dropped the operator, so Enter leaves "04" unchanged.
			Assert.Equal("04", form.txtIO.Text);
		}

		[Fact]
		public void OperatorsThenEnterCompute()
		{
			Press(form.btn7, form.btnPlus, form.btn8, form.btnEnter);
			Assert.Equal("15", form.txtIO.Text);
			Assert.Equal("Please enter the next number", form.lblStatus.Text);
			Press(form.btnClear, form.btn9, form.btnMinus, form.btn4, form.btnEnter);
			Assert.Equal("5", form.txtIO.Text);
			Press(form.btnClear, form.btn6, form.btnMultiply, form.btn7, form.btnEnter);
			Assert.Equal("42", form.txtIO.Text);
			Press(form.btnClear, form.btn9, form.btnDivide, form.btn2, form.btnEnter);
			Assert.Equal("4.5", form.txtIO.Text);
		}

		[Fact]
		public void PercentThenEnterGivesFirstAsPercentageOfSecond()
		{
			Press(form.btn5, form.btn0, form.btnPercent, form.btn2, form.btn00, form.btnEnter);
			// 50 as a percentage of 200 is 50 / 200 × 100 = 25.
			Assert.Equal("25", form.txtIO.Text);
		}

		[Fact]
		public void SqrtShowsSquareRoot()
		{
			Press(form.btn9, form.btnSqrt);
			Assert.Equal("3", form.txtIO.Text);
			Assert.Equal("Square root of the given number", form.lblStatus.Text);
		}

		[Fact]
		public void InverseShowsOneOverNumber()
		{
			Press(form.btn4, form.btnInv);
			Assert.Equal("0.25", form.txtIO.Text);
			Assert.Equal("Inverse of given number", form.lblStatus.Text);
		}

		[Fact]
		public void ZeroDivisorShowsMessageAndKeepsDisplay()
		{
			Press(form.btn8, form.btnDivide, form.btn0);
			Assert.Equal("Calculation - Error", PressExpectingMessage(form.btnEnter));
			// After the error, the typed divisor stays on the display.
			Assert.Equal("00", form.txtIO.Text);

			Press(form.btnClear, form.btn8, form.btnPercent);
			Assert.Equal("Calculation - Error", PressExpectingMessage(form.btnEnter));
			Assert.Equal("0", form.txtIO.Text);

			Press(form.btnClear);
			Assert.Equal("Error", PressExpectingMessage(form.btnInv));
			Assert.Equal("0", form.txtIO.Text);
			Assert.Equal("Please enter the first number", form.lblStatus.Text);
		}

		[Fact]
		public void MemoryButtonsAddSubtractReadAndClear()
		{
			Press(form.btn5, form.btnMemAdd);
			Assert.Equal("Value added to memory", form.lblStatus.Text);
			Press(form.btnCancel, form.btn3, form.btnMemSub);
			Assert.Equal("Value subtracted from memory", form.lblStatus.Text);
			Press(form.btnMemRead);
			// Memory holds 5 − 3 = 2.
			Assert.Equal("2", form.txtIO.Text);
			Assert.Equal("Value in memory", form.lblStatus.Text);
			Press(form.btnMemClear);
			Assert.Equal("Memory Cleared", form.lblStatus.Text);
			Press(form.btnMemRead);
			Assert.Equal("0", form.txtIO.Text);
		}

		[Fact]
		public void ExitClosesWindow()
		{
			Press(form.btnExit);
			Assert.True(form.IsDisposed);
		}
	}
}
