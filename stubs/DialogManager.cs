// Stand-in for the native dialog plug-in (DialogManager), which needs a phone: the dialog is printed on the
// console, and the label of the button pressed is read as one line from standard input.
using System;

public class DialogManager
{
	public static readonly DialogManager Instance = new DialogManager();

	string[] labels = new string[3];

	public void SetLabel(string decide, string cancel, string close) => labels = new[] { decide, cancel, close };

	// Answers false for the second button, true for any other line.
	public void ShowSelectDialog(string title, string message, Action<bool> callback)
	{
		Console.WriteLine(title + "\n" + message + "\n[" + labels[0] + "] [" + labels[1] + "]");
		callback(Console.ReadLine() != labels[1]);
	}
}
