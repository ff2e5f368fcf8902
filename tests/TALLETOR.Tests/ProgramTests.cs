/*
 * Runs the program's entry point with console output captured and culture fixed, then checks the
 * printed report line by line against values derived from the seed data, restoring the console and
 * culture afterwards.
 */
using System.Globalization;
using System.Reflection;

namespace TALLETOR.Tests;

public class ProgramTests
{
    [Fact]
    public void Main_PrintsReportComputedFromSeed()
    {
        var output = new StringWriter();
        var originalOut = Console.Out;
        var originalCulture = CultureInfo.CurrentCulture;
        try
        {
            Console.SetOut(output);
            // Invariant culture makes the average print with a dot, as in 124.84, whatever the
            // machine's locale.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assembly.Load("TALLETOR").EntryPoint!.Invoke(null, new object[] { Array.Empty<string>() });
        }
        finally
        {
            Console.SetOut(originalOut);
            CultureInfo.CurrentCulture = originalCulture;
        }

        var lines = output.ToString().Split(Environment.NewLine);
        Assert.Equal("1.1. Самый тяжелый покемон: venusaur — 1000", lines[0]);
        Assert.Equal("1.2. Легкие покемоны: diglett", lines[1]);
        Assert.Contains("1.3. Средний базовый опыт: 124.84", lines);
        Assert.Contains("2.1. Основной тип Fire: charmander, charmeleon, charizard, vulpix, ninetales", lines);

        int top = Array.IndexOf(lines, "3.1. Топ-3 по атаке:");
        // The range end is exclusive, so top+1..top+5 yields the three ranked lines plus the blank
        // line closing the block.
        Assert.Equal(new[] { "  - nidoking: 102", "  - sandslash: 100", "  - arbok: 95", "" }, lines[(top + 1)..(top + 5)]);

        int groups = Array.IndexOf(lines, "3.2. Группировка по количеству типов:");
        Assert.Equal(new[] { "  - Типов: 2 -> Покемонов: 26", "  - Типов: 1 -> Покемонов: 24", "" }, lines[(groups + 1)..(groups + 4)]);
    }
}
