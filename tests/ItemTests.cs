using UnityEngine;
using Xunit;

public class ItemTests
{
	[Fact]
	public void ManaStoneComesBackWithEveryField()
	{
		var parent = new GameObject();
		var loaded = SaveLoad.RoundTrip(new ManaStone { maxPower = 7, currentPower = 3, amountTextParent = parent, trigger = new MKeyList(), target = new MKeyListTarget(), description = "glows" }, new ManaStone());
		Assert.Equal(7, loaded.maxPower);
		Assert.Equal(3, loaded.currentPower);
		Assert.Same(parent, loaded.amountTextParent);
		Assert.IsType<MKeyList>(loaded.trigger);
		Assert.IsType<MKeyListTarget>(loaded.target);
		Assert.Equal("glows", loaded.description);
	}
}
