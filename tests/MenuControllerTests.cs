// Runs the start menu through Example, as the engine would.
using UnityEngine;
using Xunit;

public class MenuControllerTests
{
	[Fact]
	public void PickKeepsDifficultyJumpsSinksAndLoadsGame()
	{
		Example.Main([]);
		Assert.Null(Application.loadedLevelName);

		Example.Main(["Medium", "Hard"]);
		Assert.Equal(2, MenuController.difficulty);
		Assert.Equal(["Jump"], Example.menu.GetComponent<Animator>().triggers);
		Assert.Equal(-0.05f, Example.menu.transform.position.y, 0.001f);
		Assert.Equal("game", Application.loadedLevelName);
	}
}
