using Xunit;

/// <summary>Job 10: the shop.</summary>
public class ShopTests
{
    [Fact]
    public void ShopBuysOneFormAndSavesOrSaysNotEnough()
    {
        using var s = new Session("gokucoins=25", "gohancoins=3");
        var shop = s.Do("click shopButton", "show");
        Assert.Contains("text coinText: Collected: 25", shop);
        Assert.Contains("text selectedLevelText: Super 1", shop);
        Assert.Contains("text costText: x 10", shop);

        var bought = s.Do("click buyButton", "show");
        Assert.Contains("text upgradeSuccess", bought);
        Assert.Contains("text coinText: Collected: 15", bought);
        Assert.Contains("text selectedLevelText: Super 2", bought);
        Assert.Contains("text costText: x 20", bought);
        Assert.Contains("gokulevel=2", s.Prefs);
        Assert.Contains("gokucoins=15", s.Prefs);
        Assert.Contains("gokupassnum=2", s.Prefs);

        var refused = s.Do("click buyButton", "show");
        Assert.Contains("text notEnoughCoins: Not Enough Coins!", refused);
        Assert.Contains("text coinText: Collected: 15", refused);
        Assert.DoesNotContain("upgradeSuccess", refused);

        var gohan = s.Do("click gohanButton", "show");
        Assert.Contains("image gohanFrame", gohan);
        Assert.Contains("text coinText: Collected: 3", gohan);
        Assert.DoesNotContain("notEnoughCoins", gohan);
        Assert.Contains("thecharacter=2", s.Prefs);
        Assert.Contains("text notEnoughCoins: Not Enough Gems!", s.Do("click buyButton", "show"));

        Assert.Contains("button playButton: open", s.Do("click closeButton", "show"));
        Assert.False(s.Find("shopScreen").activeSelf);
    }

    [Theory]
    [InlineData("gokulevel=8", "gokucoins", 80, "Fully Upgraded!")]     // the last form: 80
    [InlineData("trunkslevel=25\nthecharacter=3", "trunkscoins", 150, "Fully Upgraded!")] // trunks' last: 150
    [InlineData("blacklevel=39\nthecharacter=5", "blackcoins", 30, "Super God")]  // black: SSJ2 to SSJ4 for 30
    public void UpgradeCostsItsPriceAndNotOneCoinLess(string prefs, string wallet, int price, string next)
    {
        using var poor = new Session((prefs + "\n" + wallet + "=" + (price - 1)).Split('\n'));
        Assert.Contains("text notEnoughCoins", poor.Do("click shopButton", "click buyButton", "show"));

        using var rich = new Session((prefs + "\n" + wallet + "=" + price).Split('\n'));
        var after = rich.Do("click shopButton", "click buyButton", "show");
        Assert.Contains("text selectedLevelText: " + next, after);
        Assert.Contains("text coinText: Collected: 0", after);
        Assert.Equal(next == "Fully Upgraded!", !after.Contains("buyButton"));
    }
}
