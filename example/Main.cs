/*
 * Saves both objects under separate keys of one file, then fills new, empty objects from it. The
 * GameObject field is saved as a reference id, so within this process it loads back as the very
 * instance that was saved, which the output line for the ManaStone checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Does the host's part: saves a ManaStone and a RunTypeManager, loads them into fresh objects and prints them.
var path = args.Length > 0 ? args[0] : "save.json";

var stone = new ManaStone { maxPower = 10, currentPower = 4, amountTextParent = new GameObject { name = "AmountText" }, trigger = new MKeyList(), target = new MKeyListTarget(), description = "Restores mana" };
var daily = new RunType { name = "Daily", runTypeLanguageKey = "run_daily", validForCharacters = new List<string> { "Purse", "Tote" }, runProperties = new RunProperties() };
var standard = new RunType { name = "Standard", runTypeLanguageKey = "run_standard", validForCharacters = new List<string> { "Purse" } };
var manager = new RunTypeManager { runType = daily, standardRunType = standard, runProperties = new RunProperties() };

// When the file already exists, Save parses it and replaces only this key, so keys from earlier
// runs stay in it.
ES3.Save("manaStone", stone, path);
ES3.Save("runTypeManager", manager, path);

// LoadInto fills existing objects key by key, so any field absent from the file keeps its value
// here.
var loadedStone = new ManaStone();
var loadedManager = new RunTypeManager();
ES3.LoadInto("manaStone", path, loadedStone);
ES3.LoadInto("runTypeManager", path, loadedManager);

Console.WriteLine(File.ReadAllText(path));
Console.WriteLine($"ManaStone: maxPower={loadedStone.maxPower} currentPower={loadedStone.currentPower} description=\"{loadedStone.description}\" amountTextParent={loadedStone.amountTextParent?.name} (same GameObject: {ReferenceEquals(loadedStone.amountTextParent, stone.amountTextParent)})");
foreach (var (field, runType) in new[] { ("runType", loadedManager.runType), ("standardRunType", loadedManager.standardRunType) })
	Console.WriteLine($"RunTypeManager.{field}: name=\"{runType.name}\" runTypeLanguageKey=\"{runType.runTypeLanguageKey}\" validForCharacters=[{string.Join(", ", runType.validForCharacters)}]");
