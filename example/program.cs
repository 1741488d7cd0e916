using System;

public static class program {
	//start the scene, then read one command a line until the input ends.
	static void Main () {
		scene shown = new scene();
		Console.Write(shown.screen());
		string line;
		while ((line = Console.ReadLine()) != null) {
			Console.WriteLine("> " + line);
			Console.Write(shown.command(line));
		}
	}
}
