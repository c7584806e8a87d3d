// The example: starts MainMenu as Unity would, then takes one command a line from standard input
// and prints what the screen shows after each.
using System;
using System.Globalization;

Host host = new Host(args.Length > 0 ? args[0] : "playerprefs.txt");
Console.WriteLine(host.Report());
string line;
while (!host.ended && (line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
	{
		host.Wait(seconds);
	}
	else if (words.Length == 3 && words[0] == "click" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
	{
		host.Click(x, y);
	}
	else
	{
		Console.WriteLine("commands: wait SECONDS, click X Y");
		continue;
	}
	Console.WriteLine($"> {line.Trim()}");
	Console.WriteLine(host.Report());
}
