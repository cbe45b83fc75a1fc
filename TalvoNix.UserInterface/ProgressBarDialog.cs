using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The program's progress window for a long piece of work: Init shows it with the number of steps,
	/// each Step advances the bar and says what is being done, WorkCompleted hides it. A piece of work
	/// started inside another (publishing's line items) shows in the same window, which the outer
	/// work's WorkCompleted hides.
	/// </summary>
	public class ProgressBarDialog : ProgressBarForm
	{
		private static ProgressBarDialog mInstance;
		private int mWorkDepth;

		private ProgressBarDialog()
		{
		}

		public static ProgressBarDialog Instance
		{
			get
			{
				if (mInstance == null || mInstance.IsDisposed)
				{
					mInstance = new ProgressBarDialog();
				}
				return mInstance;
			}
		}

		/// <summary>The steps taken since Init.</summary>
		public int StepsDone { get; private set; }

		/// <summary>The number of steps that Init announced.</summary>
		public int StepCount { get; private set; }

		/// <summary>Starts a piece of work of the number of steps, under the title, and shows the window.</summary>
		public void Init(int stepCount, string title)
		{
			mWorkDepth++;
			StepCount = stepCount;
			StepsDone = 0;
			Text = title;
			if (pbarMainTask == null)
			{
				return;
			}
			pbarMainTask.Minimum = 0;
			pbarMainTask.Maximum = stepCount;
			pbarMainTask.Value = 0;
			lblMessage.Text = string.Empty;
			if (!Visible)
			{
				Show();
			}
			Application.DoEvents();
		}

		/// <summary>Advances by one step, saying what is being done.</summary>
		public void Step(string message)
		{
			StepsDone++;
			if (pbarMainTask == null)
			{
				return;
			}
			if (pbarMainTask.Value < pbarMainTask.Maximum)
			{
				pbarMainTask.PerformStep();
			}
			lblMessage.Text = message;
			Application.DoEvents();
		}

		/// <summary>The work is done: the window is hidden (once the work it was started in is done too).</summary>
		public void WorkCompleted()
		{
			if (mWorkDepth > 0 && --mWorkDepth > 0)
			{
				return;
			}
			if (pbarMainTask != null && Visible)
			{
				Hide();
			}
		}
	}
}
