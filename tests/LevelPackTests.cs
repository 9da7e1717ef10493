public class LevelPackTests
{
    [Fact]
    public void RoundTripKeepsProgressAndPassesOverBadEntries()
    {
        LevelPack pack = Scene.MakePack();
        Assert.Equal("1|0=0|1=0|2=0", pack.GetSaveData());
        pack.SetSaveData("0|0=120|2=50|9=1");
        pack.SetSaveData("x|1=7=7|2=abc");
        pack.SetSaveData("");
        Assert.Equal("0|0=120|1=0|2=50", pack.GetSaveData());
        pack.SetSaveData("1|1=33");
        Assert.Equal("1|0=120|1=33|2=50", pack.GetSaveData());
    }
}
