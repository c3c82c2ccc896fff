/*
 * Checks that item components keep their fields through the SaveLoad helpers' save and load.
 * Numbers, flags and strings must compare equal. References to GameObjects, renderers, sprites and
 * rune buttons must come back as the very instances saved. The small serializable classes must
 * come back as new objects of the right type. Further tests load hand-written JSON: unknown keys
 * are passed over, absent keys leave fields alone, and saved nulls overwrite filled fields.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

public class ItemTests
{
	[Fact]
	public void ManaStoneComesBackWithEveryField()
	{
		var parent = new GameObject();
		// The GameObject must come back as the same instance, because reference ids map back to it
		// in this process, while trigger and target are rebuilt as new objects and so are only
		// checked for type.
		var loaded = SaveLoad.RoundTrip(new ManaStone { maxPower = 7, currentPower = 3, amountTextParent = parent, trigger = new MKeyList(), target = new MKeyListTarget(), description = "glows" }, new ManaStone());
		Assert.Equal(7, loaded.maxPower);
		Assert.Equal(3, loaded.currentPower);
		Assert.Same(parent, loaded.amountTextParent);
		Assert.IsType<MKeyList>(loaded.trigger);
		Assert.IsType<MKeyListTarget>(loaded.target);
		Assert.Equal("glows", loaded.description);
	}

	[Fact]
	public void UnknownKeyBeforeKnownKeysIsSkipped()
	{
		// retired is not a field of ManaStone, so its value, object and array alike, is passed
		// over, and the keys after it still load.
		var loaded = SaveLoad.Load(SaveLoad.File("{\"retired\": {\"maxPower\": 1, \"list\": [2, 3]}, \"maxPower\": 5, \"description\": \"new\"}"), new ManaStone());
		Assert.Equal(5, loaded.maxPower);
		Assert.Equal("new", loaded.description);
	}

	[Fact]
	public void KeyAbsentFromFileKeepsCurrentValue()
	{
		// Only keys present in the file are read, so currentPower and description keep the values
		// set here.
		var loaded = SaveLoad.Load(SaveLoad.File("{\"maxPower\": 5}"), new ManaStone { currentPower = 9, description = "kept" });
		Assert.Equal(5, loaded.maxPower);
		Assert.Equal(9, loaded.currentPower);
		Assert.Equal("kept", loaded.description);
	}

	[Fact]
	public void NullStringsArraysAndListsComeBackNull()
	{
		// Here the empty object is saved and then loaded over a filled one: each null field is
		// written as JSON null and must overwrite "x", ["a"] and ["b"].
		var loaded = SaveLoad.RoundTrip(new SpecificConditionToUse(), new SpecificConditionToUse { conditionType = "x", itemAreas = new[] { "a" }, itemTypes = new List<string> { "b" } });
		Assert.Null(loaded.conditionType);
		Assert.Null(loaded.itemAreas);
		Assert.Null(loaded.itemTypes);
	}

	[Fact]
	public void ModdedItemComesBackWithEveryField()
	{
		// The file does not need to exist, because only its full path is saved and compared.
		var file = new FileInfo(Path.Combine(Path.GetTempPath(), "mods", "item.json"));
		var loaded = SaveLoad.RoundTrip(new ModdedItem { id = "mod.sword", hash = 1234, file = file, textKeys = new languageOverrideList(), sprites = new SpriteList(), modpackInternal = true, createEffectsRef = new CreateEventList(), valueChangerRef = new ValueChangerList() }, new ModdedItem());
		Assert.Equal("mod.sword", loaded.id);
		Assert.Equal(1234, loaded.hash);
		Assert.Equal(file.FullName, loaded.file.FullName);
		Assert.IsType<languageOverrideList>(loaded.textKeys);
		Assert.IsType<SpriteList>(loaded.sprites);
		Assert.True(loaded.modpackInternal);
		Assert.IsType<CreateEventList>(loaded.createEffectsRef);
		Assert.IsType<ValueChangerList>(loaded.valueChangerRef);
	}

	[Fact]
	public void ModularBackpackComesBackWithTheSameReferences()
	{
		// All nine fields are Unity objects, so each must load as the very instance that was
		// saved.
		var saved = new ModularBackpack { gridParent = new GameObject(), topRenderer = new SpriteRenderer(), leftRenderer = new SpriteRenderer(), rightRenderer = new SpriteRenderer(), bottomRenderer = new SpriteRenderer(), leftDecalRenderer = new SpriteRenderer(), rightDecalRenderer = new SpriteRenderer(), bottomDecalRenderer = new SpriteRenderer(), backgroundRenderer = new SpriteRenderer() };
		var loaded = SaveLoad.RoundTrip(saved, new ModularBackpack());
		Assert.Same(saved.gridParent, loaded.gridParent);
		Assert.Same(saved.topRenderer, loaded.topRenderer);
		Assert.Same(saved.leftRenderer, loaded.leftRenderer);
		Assert.Same(saved.rightRenderer, loaded.rightRenderer);
		Assert.Same(saved.bottomRenderer, loaded.bottomRenderer);
		Assert.Same(saved.leftDecalRenderer, loaded.leftDecalRenderer);
		Assert.Same(saved.rightDecalRenderer, loaded.rightDecalRenderer);
		Assert.Same(saved.bottomDecalRenderer, loaded.bottomDecalRenderer);
		Assert.Same(saved.backgroundRenderer, loaded.backgroundRenderer);
	}

	[Fact]
	public void PetItemComesBackWithAllEightFields()
	{
		var saved = new PetItem { maxHealth = 10, health = 7, APperTurn = 2, summoningCosts = 3, defaultCombatEffects = new[] { new MKeyList(), new MKeyList() }, petProxyPrefab = new GameObject(), statusPrefab = new GameObject(), combatPetPrefab = new GameObject() };
		var loaded = SaveLoad.RoundTrip(saved, new PetItem());
		Assert.Equal(10, loaded.maxHealth);
		Assert.Equal(7, loaded.health);
		Assert.Equal(2, loaded.APperTurn);
		Assert.Equal(3, loaded.summoningCosts);
		// The array items are rebuilt as new MKeyLists, so only their count and types are
		// compared.
		Assert.Equal(new[] { typeof(MKeyList), typeof(MKeyList) }, loaded.defaultCombatEffects.Select(e => e.GetType()));
		Assert.Same(saved.petProxyPrefab, loaded.petProxyPrefab);
		Assert.Same(saved.statusPrefab, loaded.statusPrefab);
		Assert.Same(saved.combatPetPrefab, loaded.combatPetPrefab);
	}

	[Fact]
	public void StackableItemComesBackWithEveryField()
	{
		var saved = new StackableItem { amountTextParent = new GameObject(), fakePrefab = new GameObject(), amount = 4, combining = true, real = true };
		var loaded = SaveLoad.RoundTrip(saved, new StackableItem());
		Assert.Same(saved.amountTextParent, loaded.amountTextParent);
		Assert.Same(saved.fakePrefab, loaded.fakePrefab);
		Assert.Equal(4, loaded.amount);
		Assert.True(loaded.combining);
		Assert.True(loaded.real);
	}

	[Fact]
	public void SlidingRuneComesBackWithTheSameButtonsInOrder()
	{
		var buttons = new[] { new SlidingRuneButton(), new SlidingRuneButton() };
		var loaded = SaveLoad.RoundTrip(new SlidingRune { slidingButtons = buttons }, new SlidingRune());
		// Assert.Equal compares the arrays item by item with reference equality, so the same
		// buttons must return in the same order.
		Assert.Equal(buttons, loaded.slidingButtons);
	}

	[Fact]
	public void SlidingRuneButtonComesBackWithItsDirection()
	{
		Assert.Equal(3, SaveLoad.RoundTrip(new SlidingRuneButton { direction = 3 }, new SlidingRuneButton()).direction);
	}

	[Fact]
	public void ParticleSystemIsSavedWithNoKeysAndLoadsNothing()
	{
		var path = SaveLoad.Save(new ParticleSystem());
		// The helper saves under "key", and that entry must be an empty JSON object.
		Assert.Empty(JsonNode.Parse(File.ReadAllText(path))["key"].AsObject());
		File.Delete(path);
		// The file's name entry must not change the loaded object, which keeps "Smoke".
		var loaded = SaveLoad.Load(SaveLoad.File("{\"name\": \"Sparks\", \"duration\": 2}"), new ParticleSystem { name = "Smoke" });
		Assert.Equal("Smoke", loaded.name);
	}

	[Fact]
	public void SpriteMaskComesBackWithItsSprite()
	{
		var sprite = new Sprite();
		// Sprite has its own reference type, so the mask's sprite must come back as the same
		// instance.
		Assert.Same(sprite, SaveLoad.RoundTrip(new SpriteMask { sprite = sprite }, new SpriteMask()).sprite);
	}

	[Fact]
	public void ValueChangerExComesBackWithEveryField()
	{
		var saved = new ValueChangerEx { triggerOverrideKey = "on_hit", descriptionOverrideKey = "desc", replaceWithValue = 5, valueToReplace = 2, multiplier = 1.5f, itemPrefab = new ItemSave(), areas = new List<string> { "left", "right" }, types = new List<string> { "Weapon", "Food" }, areaDistance = 3 };
		var loaded = SaveLoad.RoundTrip(saved, new ValueChangerEx());
		Assert.Equal("on_hit", loaded.triggerOverrideKey);
		Assert.Equal("desc", loaded.descriptionOverrideKey);
		Assert.Equal(5, loaded.replaceWithValue);
		Assert.Equal(2, loaded.valueToReplace);
		// 1.5 is exact in binary, so exact float equality holds here.
		Assert.Equal(1.5f, loaded.multiplier);
		Assert.IsType<ItemSave>(loaded.itemPrefab);
		// The List<string> fields come back as new lists, so they are compared item by item.
		Assert.Equal(saved.areas, loaded.areas);
		Assert.Equal(saved.types, loaded.types);
		Assert.Equal(3, loaded.areaDistance);
	}

	[Fact]
	public void VisualEffectOnItemUseComesBackWithEveryField()
	{
		var textKeys = new[] { new List<string> { "a", "b" }, new List<string> { "c", "d" } };
		var loaded = SaveLoad.RoundTrip(new VisualEffectOnItemUse { effectType = "flash", textKeys = textKeys, damageIndicatorForText = true }, new VisualEffectOnItemUse());
		Assert.Equal("flash", loaded.effectType);
		// Each List<string> in the loaded array is a new list, so the arrays are compared item by
		// item, down into the lists.
		Assert.Equal(textKeys, loaded.textKeys);
		Assert.True(loaded.damageIndicatorForText);
	}

	[Fact]
	public void SpecificConditionToUseComesBackWithEveryField()
	{
		var saved = new SpecificConditionToUse { canAlsoBeOnEmptySpace = true, conditionType = "adjacent", conditionTime = "onUse", areaDistance = 2, itemAreas = new[] { "up", "down" }, itemTypes = new List<string> { "Gem", "Pet" }, value = 0.5f, explanationKey = "explain", cardKey = "card" };
		var loaded = SaveLoad.RoundTrip(saved, new SpecificConditionToUse());
		Assert.True(loaded.canAlsoBeOnEmptySpace);
		Assert.Equal("adjacent", loaded.conditionType);
		Assert.Equal("onUse", loaded.conditionTime);
		Assert.Equal(2, loaded.areaDistance);
		Assert.Equal(saved.itemAreas, loaded.itemAreas);
		Assert.Equal(saved.itemTypes, loaded.itemTypes);
		Assert.Equal(0.5f, loaded.value);
		Assert.Equal("explain", loaded.explanationKey);
		Assert.Equal("card", loaded.cardKey);
	}
}
