namespace win
{
	// Starting the program: the rom name is the
	// first argument, and "-s" as the second one
	// chooses the SuperChip8 emulator
	static class program
	{
		static void Main(string[] args) {
			// Missing arguments give an empty rom name and the Chip8 emulator.
			files.init(args.Length > 0 ? args[0] : "", args.Length > 1 && args[1] == "-s");
		}
	}
}
