/*
 * Shows a modal text-input dialog built in code and returns the typed text, or an empty string if
 * it closes any way other than Ok.
 */
namespace A400.Utils
{
	using System.Windows.Forms;

	internal class Prompt
	{
		public static string ShowDialog(string text, string caption)
		{
			var prompt = new Form
			{
				Width = 600,
				Height = 150,
				FormBorderStyle = FormBorderStyle.FixedDialog,
				Text = caption,
				StartPosition = FormStartPosition.CenterScreen
			};
			var textLabel = new Label { Left = 50, Top = 20, Text = text, Width = 200 };
			var textBox = new TextBox { Left = 50, Top = 50, Width = 500 };
			// Setting DialogResult makes a click close the modal form with OK, and AcceptButton
			// lets Enter do the same; closing from the title bar returns an empty string.
			var confirmation = new Button { Text = @"Ok", Left = 450, Width = 100, Top = 80, DialogResult = DialogResult.OK};
			confirmation.Click += (sender, e) => { prompt.Close(); };
			prompt.Controls.Add(textBox);
			prompt.Controls.Add(confirmation);
			prompt.Controls.Add(textLabel);
			prompt.AcceptButton = confirmation;
			var answer = prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
			// A form shown modally is not disposed when it closes.
			prompt.Dispose();
			return answer;
		}
	}
}
