/*
 * Checks that each overworld component survives a save and load. Each test fills an instance,
 * passes it through SaveLoad.RoundTrip, which loads the saved key into a fresh instance, and then
 * compares the fields. Floats, booleans and strings are compared by value. GameObject and Sprite
 * fields use Assert.Same, so the loaded field must reference the very object that was saved. Item
 * arrays come from one shared static array and are checked only by count and type.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class OverworldTests
{
	/// <summary>
	/// The launcher, chest and shop tests share this array. Its two elements are default ItemSave
	/// objects, so only their number and type can be checked after loading.
	/// </summary>
	static readonly ItemSave[] items = { new ItemSave(), new ItemSave() };

	static void AssertItems(ItemSave[] loaded)
	{
		// Passes only when exactly two elements come back and both are exactly of type ItemSave
		// rather than a subclass. Their field values are not compared.
		Assert.Equal(new[] { typeof(ItemSave), typeof(ItemSave) }, loaded.Select(i => i.GetType()));
	}

	[Fact]
	public void NPCDestinationComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new OVerworld_NPCDestination { actionHere = true, radius = 2.5f }, new OVerworld_NPCDestination());
		Assert.True(loaded.actionHere);
		Assert.Equal(2.5f, loaded.radius);
	}

	[Fact]
	public void BuildingInterfaceLauncherComesBackWithEveryField()
	{
		var saved = new Overworld_BuildingInterfaceLauncher { buildingInterfacePrefab = new GameObject(), storedItems = items, exclamation = new GameObject(), interactionRadius = 1.5f };
		var loaded = SaveLoad.RoundTrip(saved, new Overworld_BuildingInterfaceLauncher());
		// A copy of the prefab would fail this check; only the saved instance itself passes.
		Assert.Same(saved.buildingInterfacePrefab, loaded.buildingInterfacePrefab);
		AssertItems(loaded.storedItems);
		Assert.Same(saved.exclamation, loaded.exclamation);
		Assert.Equal(1.5f, loaded.interactionRadius);
	}

	[Fact]
	public void ChestComesBackWithEveryField()
	{
		var saved = new Overworld_Chest { openSprite = new Sprite(), closedSprite = new Sprite(), storedItems = items };
		var loaded = SaveLoad.RoundTrip(saved, new Overworld_Chest());
		Assert.Same(saved.openSprite, loaded.openSprite);
		Assert.Same(saved.closedSprite, loaded.closedSprite);
		AssertItems(loaded.storedItems);
	}

	[Fact]
	public void InteractableComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new Overworld_Interactable { key = "door", interactable_Actions = new Overworld_Interactable_ActionList(), interactionRadius = 3f }, new Overworld_Interactable());
		Assert.Equal("door", loaded.key);
		// The action list is checked only for its type, so an empty default list coming back is
		// enough to pass.
		Assert.IsType<Overworld_Interactable_ActionList>(loaded.interactable_Actions);
		Assert.Equal(3f, loaded.interactionRadius);
	}

	[Fact]
	public void NPCSpawnerComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new Overworld_NPC_Spawner { spawnGenericNPCs = true, timeToSpawn = 4.5f }, new Overworld_NPC_Spawner());
		Assert.True(loaded.spawnGenericNPCs);
		Assert.Equal(4.5f, loaded.timeToSpawn);
	}

	[Fact]
	public void PodiumComesBackWithEveryField()
	{
		var sprite = new Sprite();
		var loaded = SaveLoad.RoundTrip(new Overworld_Podium { itemSprite = sprite, itemSpriteName = "crown", interactionRadius = 2f }, new Overworld_Podium());
		Assert.Same(sprite, loaded.itemSprite);
		Assert.Equal("crown", loaded.itemSpriteName);
		Assert.Equal(2f, loaded.interactionRadius);
	}

	[Fact]
	public void ShopKeeperComesBackWithEveryField()
	{
		var atlas = new GameObject();
		var loaded = SaveLoad.RoundTrip(new Overworld_ShopKeeper { shopAtlasPrefab = atlas, shopItems = items }, new Overworld_ShopKeeper());
		Assert.Same(atlas, loaded.shopAtlasPrefab);
		AssertItems(loaded.shopItems);
	}

	[Fact]
	public void ZPositionerComesBackWithItsBase()
	{
		// The negative value checks that the sign of the base survives the round trip, not just
		// its size.
		Assert.Equal(-1.25f, SaveLoad.RoundTrip(new Overworld_Z_Positioner { baseOfObject = -1.25f }, new Overworld_Z_Positioner()).baseOfObject);
	}
}
