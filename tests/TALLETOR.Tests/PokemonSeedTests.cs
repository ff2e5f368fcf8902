/*
 * Verifies that the seed factory returns pokemon with ids 1 through 50 and builds new objects on
 * every call, so edits to one list never reach the next.
 */
using PokemonLinqLesson;

namespace TALLETOR.Tests;

public class PokemonSeedTests
{
    [Fact]
    public void Create_GivesFiftyConsecutiveIdsAndAFreshListEachCall()
    {
        var first = PokemonSeed.Create();
        Assert.Equal(Enumerable.Range(1, 50), first.Select(p => p.Id));

        first[0].Name = "changed";
        first[0].Stats[0].BaseStat = 0;
        first.RemoveAt(1);

        var next = PokemonSeed.Create();
        Assert.Equal(50, next.Count);
        Assert.Equal("bulbasaur", next[0].Name);
        Assert.Equal(49, next[0].Stats[0].BaseStat);
        Assert.Equal("ivysaur", next[1].Name);
    }
}
