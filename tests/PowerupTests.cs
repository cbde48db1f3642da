/*
 * Checks the pickups after the scene has run for 0.1 s. Credit pickups add to the stored Credits,
 * fuel raises the fuel manager's level up to 1 and shows a message, and pickups end up inactive
 * once collected or after GameOut.
 */
using UnityEngine;
using Xunit;

public class PowerupTests : Host
{
    public PowerupTests() { Run(0.1f); }

    [Fact]
    public void CreditPickupsAddTheirAmountAndBonusPlaysItsSound()
    {
        // The bag adds 100 and the bonus adds 500, both stored under Credits, and the bonus plays
        // the Coin clip on the sound manager's first AudioSource.
        scene.bag.OnCollected();
        Assert.Equal(100, PlayerPrefs.GetInt("Credits", 0));
        scene.bonus.OnCollected();
        Assert.Equal(600, PlayerPrefs.GetInt("Credits", 0));
        AudioSource sfx = scene.soundManager.GetComponent<AudioSource>();
        Assert.True(sfx.isPlaying);
        Assert.Equal("Coin", sfx.clip.name);
    }

    [Fact]
    public void FuelPickupRaisesTheFuelAndShowsIt()
    {
        // One fuel pickup gives 0.6 here; starting from 0.95, the next test shows the level
        // stopping at 1 rather than going past it.
        scene.fuel.OnCollected();
        Assert.Equal(0.6f, scene.fuelManager.fuel, 4);
        Assert.Equal("Fuel Collected", scene.info.text);
    }

    [Fact]
    public void FuelStopsAtFull()
    {
        scene.fuelManager.fuel = 0.95f;
        scene.fuel.OnCollected();
        Assert.Equal(1f, scene.fuelManager.fuel);
    }

    [Fact]
    public void CollectingPoolsTheCollectableAndPowerUpsGoBackOnPowerActiveAndGameOut()
    {
        // The fuel pickup is on layer 8. The bonus is already inactive here, and GameOut turns it
        // off again after it has been switched on, while the bag stays active until it is
        // collected.
        Assert.Equal(8, scene.fuel.gameObject.layer);
        scene.fuel.OnCollected();
        Assert.False(scene.fuel.gameObject.activeSelf);
        Assert.False(scene.bonus.gameObject.activeSelf);
        Assert.True(scene.bag.gameObject.activeSelf);
        scene.bonus.gameObject.SetActive(true);
        scene.gameManager.GameOut();
        Assert.False(scene.bonus.gameObject.activeSelf);
        Assert.True(scene.bag.gameObject.activeSelf);
        scene.bag.OnCollected();
        Assert.False(scene.bag.gameObject.activeSelf);
    }
}
