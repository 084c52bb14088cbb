// The Unity player's part: starts a scene, runs the frames, takes typed commands from standard
// input, and prints what changed.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		const string Commands = "commands: wait S | click TEXT | key NAME | fire | move X Y | mouse X Y | look | quit";

		public static void Main(string[] args)
		{
			// Invariant culture makes floats print with a dot, in positions and log text, whatever
			// the machine's locale.
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Placeholders.Register();
			Engine.Start(args.Length > 0 ? args[0] : "Intro");
			int logged = 0;
			// scene starts null, so the first Show prints the scene name. drawn starts empty, so
			// an empty screen is reported only after something had been drawn.
			string scene = null, drawn = "";
			void Show()
			{
				for (; logged < Engine.Log.Count; logged++)
					Console.WriteLine(Engine.Log[logged]);
				if (scene != Engine.LevelName)
					Console.WriteLine("scene: " + (scene = Engine.LevelName));
				string now = string.Join("\n", Engine.Drawn.Select(d => "  " + d));
				if (now != drawn)
					Console.WriteLine((drawn = now).Length == 0 ? "screen: blank" : "screen:\n" + now);
			}
			Console.WriteLine(Commands);
			Show();
			for (string line; (line = Console.ReadLine()) != null;) {
				string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				string rest = string.Join(" ", words.Skip(1));
				if (words[0] == "quit")
					break;
				if (!Run(words[0], rest))
					Console.WriteLine(Commands);
				Show();
				// Checked after Show, against what the GUI drew in the frame that handled the
				// click.
				if (words[0] == "click" && !Engine.Drawn.Contains("button: " + rest))
					Console.WriteLine("no button \"" + rest + "\" on the screen");
				if (Engine.QuitRequested) {
					Console.WriteLine("the game quit");
					break;
				}
			}
		}

		/// <summary>
		/// Returns false for an unknown command or bad arguments, which makes Main print the
		/// command list. Commands that break run one frame, and Frame clears keys, buttons, mouse
		/// and the pending click at its end, so each acts for that frame only.
		/// </summary>
		static bool Run(string command, string rest)
		{
			// A word that is not a number becomes NaN, so "move a 1" fails the two test and "wait
			// a" fails numbers[0] >= 0.
			float[] numbers = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries)
				.Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN).ToArray();
			bool two = numbers.Length == 2 && !numbers.Any(float.IsNaN);
			switch (command) {
			case "wait" when numbers.Length == 1 && numbers[0] >= 0:
				// wait 1 runs Math.Round(1 / 0.02) = 50 frames.
				Engine.Run(numbers[0]);
				return true;
			case "click" when rest.Length > 0:
				Engine.ClickButton(rest);
				break;
			case "key" when Enum.TryParse(rest, out KeyCode key):
				Engine.Press(key);
				break;
			case "fire":
				Engine.Button("Fire1");
				break;
			case "move" when two:
				// No frame runs, and the axes stay set until the next Engine.Start. "move 3 -0.5"
				// sets Horizontal 1 and Vertical -0.5 for the frames of later waits.
				Engine.Axis("Horizontal", Mathf.Clamp(numbers[0], -1, 1));
				Engine.Axis("Vertical", Mathf.Clamp(numbers[1], -1, 1));
				return true;
			case "mouse" when two:
				Engine.Click(new Vector2(numbers[0], numbers[1]));
				break;
			case "look":
				foreach (GameObject o in Engine.Objects)
					if (o.renderer != null && o.renderer.enabled)
						Console.WriteLine("  " + o.name + " [" + o.tag + "] at " + o.transform.position);
				return true;
			default:
				return false;
			}
			Engine.Frame();
			return true;
		}
	}
}
