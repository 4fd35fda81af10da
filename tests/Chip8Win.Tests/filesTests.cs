/*
 * Checks what files.init, save and restore leave in cfgCur, cfgEmu and the cfg files on disk. Each
 * test starts in the program folder with no test.cfg rom file, so init treats "test" as a new rom
 * unless the test writes one first.
 */
using System;
using System.IO;
using win;
using Xunit;

// The jobs of files, run from the folder
// of the program with the cfg files it ships
public class filesTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every one; the cfg paths are
	/// relative, hence the directory change.
	/// </summary>
	public filesTests() {
		Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
		File.Delete("cfgs/Chip8Roms/test.cfg");
		File.Delete("cfgs/SuperChip8Roms/test.cfg");
	}

	[Fact]
	public void initWithoutRomReadsEmulatorCfg() {
		files.init("", false);
		Assert.Equal("10", files.cfgCur["scale"]);
		Assert.Equal("500", files.cfgEmu["speed"]);
		// The SuperChip8 emulator cfg has its own speed, 1000 instead of 500.
		files.init("", true);
		Assert.Equal("1000", files.cfgEmu["speed"]);
	}

	[Fact]
	public void initCopiesEmulatorCfgForNewRom() {
		files.init("test", true);
		Assert.True(File.Exists("cfgs/SuperChip8Roms/test.cfg"));
		Assert.Equal("1000", files.cfgEmu["speed"]);
	}

	[Fact]
	public void initKeepsExistingRomCfg() {
		// A rom cfg already on disk is read instead of the emulator one.
		File.WriteAllText("cfgs/Chip8Roms/test.cfg", "speed=42\n");
		files.init("test", false);
		Assert.Equal("42", files.cfgEmu["speed"]);
	}

	[Fact]
	public void saveWritesRomCfgOnly() {
		files.init("test", false);
		files.cfgEmu["speed"] = "42";
		files.save();
		// Reading again from disk shows the rom cfg kept 42 while Chip8.cfg still holds 500.
		files.init("test", false);
		Assert.Equal("42", files.cfgEmu["speed"]);
		Assert.Equal("500", readWriteCfg.cfg.read("cfgs/Chip8.cfg")["speed"]);
	}

	[Fact]
	public void restoreDropsUnsavedChanges() {
		files.init("", false);
		files.cfgEmu["speed"] = "42";
		files.restore();
		Assert.Equal("500", files.cfgEmu["speed"]);
	}
}
