/*
 * Takes the list returned by PokemonSeed.Create and runs nine independent LINQ queries over it,
 * each writing one numbered line or block to the console. No query changes the list, so the order
 * of the queries only sets the order of the output.
 */
using PokemonLinqLesson;

namespace TALLETOR;

class Program
{
    static void Main(string[] args)
    {
        List<Pokemon> pokemons = PokemonSeed.Create();

        // FirstOrDefault gives null on an empty list, and the ?. below then prints blanks.
        // OrderByDescending is stable, so among equal weights the earliest in the list wins.
        var heaviest = pokemons
            .OrderByDescending(p => p.Weight)
            .Select(p => new { p.Name, p.Weight })
            .FirstOrDefault();

        Console.WriteLine($"1.1. Самый тяжелый покемон: {heaviest?.Name} — {heaviest?.Weight}");

        var lightPokemons = pokemons
            .Where(p => p.Weight < 10)
            .OrderBy(p => p.Name)
            .Select(p => p.Name)
            .ToList();

        Console.WriteLine($"1.2. Легкие покемоны: {string.Join(", ", lightPokemons)}");

        // Average over an empty int sequence throws InvalidOperationException rather than
        // returning zero.
        double averageExperience = pokemons.Average(p => p.BaseExperience);
        Console.WriteLine($"1.3. Средний базовый опыт: {averageExperience:F2}");

        // Only the Slot 1 type counts, and the match ignores case, so Fire in slot 2 is left out.
        var fireTypes = pokemons
            .Where(p => p.Types.Any(t => t.Slot == 1 && t.Name.Equals("Fire", StringComparison.OrdinalIgnoreCase)))
            .Select(p => p.Name)
            .ToList();

        Console.WriteLine($"2.1. Основной тип Fire: {string.Join(", ", fireTypes)}");

        var hiddenAbilitiesPokemons = pokemons
            .Where(p => p.Abilities.Any(a => a.IsHidden))
            .Select(p => p.Name)
            .ToList();

        Console.WriteLine($"2.2. Со скрытыми способностями: {string.Join(", ", hiddenAbilitiesPokemons)}");

        var dualTypes = pokemons
            .Where(p => p.Types.Count() == 2)
            .Select(p => p.Name)
            .ToList();

        Console.WriteLine($"2.3. Двухтипные покемоны: {string.Join(", ", dualTypes)}");

        // The Where guarantees an Attack stat exists, so First cannot throw. This match is
        // case-sensitive, unlike the Fire query. Take(3) returns fewer items when fewer creatures
        // match.
        var topAttackers = pokemons
            .Where(p => p.Stats.Any(s => s.Name == "Attack"))
            .Select(p => new
            {
                p.Name,
                Attack = p.Stats.First(s => s.Name == "Attack").BaseStat
            })
            .OrderByDescending(x => x.Attack)
            .Take(3)
            .ToList();

        Console.WriteLine("\n3.1. Топ-3 по атаке:");
        foreach (var poke in topAttackers)
            Console.WriteLine($"  - {poke.Name}: {poke.Attack}");

        // Groups come out in the order each count first appears, not sorted. If the first creature
        // has 2 types, the 2-type group prints first.
        var groupedByTypesCount = pokemons
            .GroupBy(p => p.Types.Count())
            .Select(g => new
            {
                TypesCount = g.Key,
                PokemonsCount = g.Count()
            })
            .ToList();

        Console.WriteLine("\n3.2. Группировка по количеству типов:");
        foreach (var group in groupedByTypesCount)
            Console.WriteLine($"  - Типов: {group.TypesCount} -> Покемонов: {group.PokemonsCount}");

        // Cards are built for every creature though only five print, and TotalStats is 0 when
        // Stats is empty.
        var cards = pokemons
            .Select(p => new
            {
                p.Name,
                Types = p.Types.Select(t => t.Name).ToList(),
                AbilitiesCount = p.Abilities.Count(),
                TotalStats = p.Stats.Sum(s => s.BaseStat)
            })
            .ToList();

        Console.WriteLine("\n3.3. Комплексные карточки (первые 5):");
        foreach (var card in cards.Take(5))
            Console.WriteLine($"  - {card.Name} | Типы: [{string.Join(", ", card.Types)}] | Способностей: {card.AbilitiesCount} | Сумма статов: {card.TotalStats}");
    }
}
