/*
 * Builds an in-memory sample collection of fifty creature records for LINQ queries to filter,
 * sort, group and flatten. Create is the only public entry point, and it calls the three private
 * factory helpers to fill each record's nested Types, Abilities and Stats lists. No state is held
 * between calls: every call to Create runs the whole initializer again and returns a new list of
 * new objects. Callers may therefore change, sort or remove items in the returned list without
 * affecting any later call.
 */
using System.Collections.Generic;

namespace PokemonLinqLesson;

/// <summary>
/// Static holder with no fields, so it holds no cache or shared instance between calls. A query
/// that needs the same objects several times should keep the result of one Create call rather than
/// calling it again, because two calls give equal data but different object references, and
/// reference comparisons between them fail.
/// </summary>
public static class PokemonSeed
{
    /// <summary>
    /// Builds one type entry, where Slot records the order within a record's Types list. Every call
    /// below passes the slot explicitly, so the default of 1 is not relied on: the first type gets
    /// slot 1 and a second type gets slot 2. Each record has one or two types, never more, so a
    /// query for slot 2 returns only dual-typed records. For example, filtering Types by Slot == 2
    /// and Name == "flying" matches charizard but not pidgey's slot-1 "normal". The type names are
    /// lowercase, so an ordinal equality test must use lowercase text.
    /// </summary>
    private static PokemonType T(string name, int slot = 1) => new()
    {
        Name = name,
        Slot = slot
    };

    /// <summary>
    /// Builds one ability entry, with IsHidden false unless the second argument is true. In the
    /// data below, each record marks at most one ability as hidden, and that one is always last in
    /// its list. The records with Id 11 and 14 have a single ability and no hidden one, so a query
    /// such as Abilities.Single(a =&gt; a.IsHidden) would throw for them, while FirstOrDefault
    /// returns null. Each call makes a new object, so records that list the same ability name still
    /// hold separate instances.
    /// </summary>
    private static Ability A(string name, bool hidden = false) => new()
    {
        Name = name,
        IsHidden = hidden
    };

    /// <summary>
    /// Builds a stat entry whose Name is fixed to "Attack". It is the only stat factory, and every
    /// record's Stats list holds exactly one stat built by it. A lookup for any other stat name
    /// therefore finds nothing, and First on such a name throws. A lookup by "Attack" always
    /// succeeds and yields BaseStat. For example, Stats.First(s =&gt; s.Name == "Attack").BaseStat
    /// gives 49 for the record with Id 1.
    /// </summary>
    private static Stat Attack(int value) => new()
    {
        Name = "Attack",
        BaseStat = value
    };

    /// <summary>
    /// Returns fifty records with Id values 1 through 50, in ascending order and without gaps, so
    /// list[i] holds Id i + 1. Some useful values for checking queries: the highest Attack is 102,
    /// for Id 34 only; the lowest is 20, for Id 11; the heaviest Weight is 1000, for Id 3; the
    /// lightest is 8, for Id 50. Ties are common. Weight 295 appears for Ids 15, 28 and 47.
    /// BaseExperience 142 appears for Ids 2, 5, 8 and 47. Because LINQ's OrderBy is stable, tied
    /// records keep their Id order.
    /// </summary>
    public static List<Pokemon> Create()
    {
        // The list is built through a collection initializer, so each element is added in the
        // order written, and that order is the order callers enumerate. The trailing comma after
        // the last element is legal C# syntax and adds no extra item. Ten distinct type names
        // appear across the records: grass, poison, fire, flying, water, bug, normal, electric,
        // ground and fairy. A GroupBy on each record's first type therefore yields nine groups,
        // because "flying" only ever appears in slot 2.
        return new List<Pokemon>
        {
            new()
            {
                // Every record sets the same seven properties, so no property is left at its
                // default, and none of the nested lists is empty. Worked example: the records with
                // Id 1 to 3 have weights 69, 130 and 1000, which sum to 1199. Their Attack values
                // are 49, 62 and 82, which average 193 / 3, about 64.33. Height values are not
                // unique either: Id 3 and Id 23 both have Height 20, while the tallest is Id 24 at
                // 35. When you add a record, keep the Id equal to its position plus one, so that
                // index-based lookups stay correct.
                Id = 1,
                Name = "bulbasaur",
                Weight = 69,
                Height = 7,
                BaseExperience = 64,
                Types = new() { T("grass", 1), T("poison", 2) },
                Abilities = new() { A("overgrow"), A("chlorophyll", true) },
                Stats = new() { Attack(49) }
            },

            new()
            {
                Id = 2,
                Name = "ivysaur",
                Weight = 130,
                Height = 10,
                BaseExperience = 142,
                Types = new() { T("grass", 1), T("poison", 2) },
                Abilities = new() { A("overgrow"), A("chlorophyll", true) },
                Stats = new() { Attack(62) }
            },

            new()
            {
                Id = 3,
                Name = "venusaur",
                Weight = 1000,
                Height = 20,
                BaseExperience = 236,
                Types = new() { T("grass", 1), T("poison", 2) },
                Abilities = new() { A("overgrow"), A("chlorophyll", true) },
                Stats = new() { Attack(82) }
            },

            new()
            {
                Id = 4,
                Name = "charmander",
                Weight = 85,
                Height = 6,
                BaseExperience = 62,
                Types = new() { T("fire", 1) },
                Abilities = new() { A("blaze"), A("solar-power", true) },
                Stats = new() { Attack(52) }
            },

            new()
            {
                Id = 5,
                Name = "charmeleon",
                Weight = 190,
                Height = 11,
                BaseExperience = 142,
                Types = new() { T("fire", 1) },
                Abilities = new() { A("blaze"), A("solar-power", true) },
                Stats = new() { Attack(64) }
            },

            new()
            {
                Id = 6,
                Name = "charizard",
                Weight = 905,
                Height = 17,
                BaseExperience = 240,
                Types = new() { T("fire", 1), T("flying", 2) },
                Abilities = new() { A("blaze"), A("solar-power", true) },
                Stats = new() { Attack(84) }
            },

            new()
            {
                Id = 7,
                Name = "squirtle",
                Weight = 90,
                Height = 5,
                BaseExperience = 63,
                Types = new() { T("water", 1) },
                Abilities = new() { A("torrent"), A("rain-dish", true) },
                Stats = new() { Attack(48) }
            },

            new()
            {
                Id = 8,
                Name = "wartortle",
                Weight = 225,
                Height = 10,
                BaseExperience = 142,
                Types = new() { T("water", 1) },
                Abilities = new() { A("torrent"), A("rain-dish", true) },
                Stats = new() { Attack(63) }
            },

            new()
            {
                Id = 9,
                Name = "blastoise",
                Weight = 855,
                Height = 16,
                BaseExperience = 239,
                Types = new() { T("water", 1) },
                Abilities = new() { A("torrent"), A("rain-dish", true) },
                Stats = new() { Attack(83) }
            },

            new()
            {
                Id = 10,
                Name = "caterpie",
                Weight = 29,
                Height = 3,
                BaseExperience = 39,
                Types = new() { T("bug", 1) },
                Abilities = new() { A("shield-dust"), A("run-away", true) },
                Stats = new() { Attack(30) }
            },

            new()
            {
                Id = 11,
                Name = "metapod",
                Weight = 99,
                Height = 7,
                BaseExperience = 72,
                Types = new() { T("bug", 1) },
                Abilities = new() { A("shed-skin") },
                Stats = new() { Attack(20) }
            },

            new()
            {
                Id = 12,
                Name = "butterfree",
                Weight = 320,
                Height = 11,
                BaseExperience = 178,
                Types = new() { T("bug", 1), T("flying", 2) },
                Abilities = new() { A("compound-eyes"), A("tinted-lens", true) },
                Stats = new() { Attack(45) }
            },

            new()
            {
                Id = 13,
                Name = "weedle",
                Weight = 32,
                Height = 3,
                BaseExperience = 39,
                Types = new() { T("bug", 1), T("poison", 2) },
                Abilities = new() { A("shield-dust"), A("run-away", true) },
                Stats = new() { Attack(35) }
            },

            new()
            {
                Id = 14,
                Name = "kakuna",
                Weight = 100,
                Height = 6,
                BaseExperience = 72,
                Types = new() { T("bug", 1), T("poison", 2) },
                Abilities = new() { A("shed-skin") },
                Stats = new() { Attack(25) }
            },

            new()
            {
                Id = 15,
                Name = "beedrill",
                Weight = 295,
                Height = 10,
                BaseExperience = 178,
                Types = new() { T("bug", 1), T("poison", 2) },
                Abilities = new() { A("swarm"), A("sniper", true) },
                Stats = new() { Attack(90) }
            },

            new()
            {
                Id = 16,
                Name = "pidgey",
                Weight = 18,
                Height = 3,
                BaseExperience = 50,
                Types = new() { T("normal", 1), T("flying", 2) },
                Abilities = new()
                {
                    A("keen-eye"),
                    A("tangled-feet"),
                    A("big-pecks", true)
                },
                Stats = new() { Attack(45) }
            },

            new()
            {
                Id = 17,
                Name = "pidgeotto",
                Weight = 300,
                Height = 11,
                BaseExperience = 122,
                Types = new() { T("normal", 1), T("flying", 2) },
                Abilities = new()
                {
                    A("keen-eye"),
                    A("tangled-feet"),
                    A("big-pecks", true)
                },
                Stats = new() { Attack(60) }
            },

            new()
            {
                Id = 18,
                Name = "pidgeot",
                Weight = 395,
                Height = 15,
                BaseExperience = 216,
                Types = new() { T("normal", 1), T("flying", 2) },
                Abilities = new()
                {
                    A("keen-eye"),
                    A("tangled-feet"),
                    A("big-pecks", true)
                },
                Stats = new() { Attack(80) }
            },

            new()
            {
                Id = 19,
                Name = "rattata",
                Weight = 35,
                Height = 3,
                BaseExperience = 51,
                Types = new() { T("normal", 1) },
                Abilities = new()
                {
                    A("run-away"),
                    A("guts"),
                    A("hustle", true)
                },
                Stats = new() { Attack(56) }
            },

            new()
            {
                Id = 20,
                Name = "raticate",
                Weight = 185,
                Height = 7,
                BaseExperience = 145,
                Types = new() { T("normal", 1) },
                Abilities = new()
                {
                    A("run-away"),
                    A("guts"),
                    A("hustle", true)
                },
                Stats = new() { Attack(81) }
            },

            new()
            {
                Id = 21,
                Name = "spearow",
                Weight = 20,
                Height = 3,
                BaseExperience = 52,
                Types = new() { T("normal", 1), T("flying", 2) },
                Abilities = new() { A("keen-eye"), A("sniper", true) },
                Stats = new() { Attack(60) }
            },

            new()
            {
                Id = 22,
                Name = "fearow",
                Weight = 380,
                Height = 12,
                BaseExperience = 155,
                Types = new() { T("normal", 1), T("flying", 2) },
                Abilities = new() { A("keen-eye"), A("sniper", true) },
                Stats = new() { Attack(90) }
            },

            new()
            {
                Id = 23,
                Name = "ekans",
                Weight = 69,
                Height = 20,
                BaseExperience = 58,
                Types = new() { T("poison", 1) },
                Abilities = new()
                {
                    A("intimidate"),
                    A("shed-skin"),
                    A("unnerve", true)
                },
                Stats = new() { Attack(60) }
            },

            new()
            {
                Id = 24,
                Name = "arbok",
                Weight = 650,
                Height = 35,
                BaseExperience = 157,
                Types = new() { T("poison", 1) },
                Abilities = new()
                {
                    A("intimidate"),
                    A("shed-skin"),
                    A("unnerve", true)
                },
                Stats = new() { Attack(95) }
            },

            new()
            {
                Id = 25,
                Name = "pikachu",
                Weight = 60,
                Height = 4,
                BaseExperience = 112,
                Types = new() { T("electric", 1) },
                Abilities = new() { A("static"), A("lightning-rod", true) },
                Stats = new() { Attack(55) }
            },

            new()
            {
                Id = 26,
                Name = "raichu",
                Weight = 300,
                Height = 8,
                BaseExperience = 218,
                Types = new() { T("electric", 1) },
                Abilities = new() { A("static"), A("lightning-rod", true) },
                Stats = new() { Attack(90) }
            },

            new()
            {
                Id = 27,
                Name = "sandshrew",
                Weight = 120,
                Height = 6,
                BaseExperience = 60,
                Types = new() { T("ground", 1) },
                Abilities = new() { A("sand-veil"), A("sand-rush", true) },
                Stats = new() { Attack(75) }
            },

            new()
            {
                Id = 28,
                Name = "sandslash",
                Weight = 295,
                Height = 10,
                BaseExperience = 158,
                Types = new() { T("ground", 1) },
                Abilities = new() { A("sand-veil"), A("sand-rush", true) },
                Stats = new() { Attack(100) }
            },

            new()
            {
                Id = 29,
                Name = "nidoran-f",
                Weight = 70,
                Height = 4,
                BaseExperience = 55,
                Types = new() { T("poison", 1) },
                Abilities = new()
                {
                    A("poison-point"),
                    A("rivalry"),
                    A("hustle", true)
                },
                Stats = new() { Attack(47) }
            },

            new()
            {
                Id = 30,
                Name = "nidorina",
                Weight = 200,
                Height = 8,
                BaseExperience = 128,
                Types = new() { T("poison", 1) },
                Abilities = new()
                {
                    A("poison-point"),
                    A("rivalry"),
                    A("hustle", true)
                },
                Stats = new() { Attack(62) }
            },

            new()
            {
                Id = 31,
                Name = "nidoqueen",
                Weight = 600,
                Height = 13,
                BaseExperience = 227,
                Types = new() { T("poison", 1), T("ground", 2) },
                Abilities = new()
                {
                    A("poison-point"),
                    A("rivalry"),
                    A("sheer-force", true)
                },
                Stats = new() { Attack(92) }
            },

            new()
            {
                Id = 32,
                Name = "nidoran-m",
                Weight = 90,
                Height = 5,
                BaseExperience = 55,
                Types = new() { T("poison", 1) },
                Abilities = new()
                {
                    A("poison-point"),
                    A("rivalry"),
                    A("hustle", true)
                },
                Stats = new() { Attack(57) }
            },

            new()
            {
                Id = 33,
                Name = "nidorino",
                Weight = 195,
                Height = 9,
                BaseExperience = 128,
                Types = new() { T("poison", 1) },
                Abilities = new()
                {
                    A("poison-point"),
                    A("rivalry"),
                    A("hustle", true)
                },
                Stats = new() { Attack(72) }
            },

            new()
            {
                Id = 34,
                Name = "nidoking",
                Weight = 620,
                Height = 14,
                BaseExperience = 227,
                Types = new() { T("poison", 1), T("ground", 2) },
                Abilities = new()
                {
                    A("poison-point"),
                    A("rivalry"),
                    A("sheer-force", true)
                },
                Stats = new() { Attack(102) }
            },

            new()
            {
                Id = 35,
                Name = "clefairy",
                Weight = 75,
                Height = 6,
                BaseExperience = 113,
                Types = new() { T("fairy", 1) },
                Abilities = new()
                {
                    A("cute-charm"),
                    A("magic-guard"),
                    A("friend-guard", true)
                },
                Stats = new() { Attack(45) }
            },

            new()
            {
                Id = 36,
                Name = "clefable",
                Weight = 400,
                Height = 13,
                BaseExperience = 217,
                Types = new() { T("fairy", 1) },
                Abilities = new()
                {
                    A("cute-charm"),
                    A("magic-guard"),
                    A("unaware", true)
                },
                Stats = new() { Attack(70) }
            },

            new()
            {
                Id = 37,
                Name = "vulpix",
                Weight = 99,
                Height = 6,
                BaseExperience = 60,
                Types = new() { T("fire", 1) },
                Abilities = new() { A("flash-fire"), A("drought", true) },
                Stats = new() { Attack(41) }
            },

            new()
            {
                Id = 38,
                Name = "ninetales",
                Weight = 199,
                Height = 11,
                BaseExperience = 177,
                Types = new() { T("fire", 1) },
                Abilities = new() { A("flash-fire"), A("drought", true) },
                Stats = new() { Attack(76) }
            },

            new()
            {
                Id = 39,
                Name = "jigglypuff",
                Weight = 55,
                Height = 5,
                BaseExperience = 95,
                Types = new() { T("normal", 1), T("fairy", 2) },
                Abilities = new()
                {
                    A("cute-charm"),
                    A("competitive"),
                    A("friend-guard", true)
                },
                Stats = new() { Attack(45) }
            },

            new()
            {
                Id = 40,
                Name = "wigglytuff",
                Weight = 120,
                Height = 10,
                BaseExperience = 196,
                Types = new() { T("normal", 1), T("fairy", 2) },
                Abilities = new()
                {
                    A("cute-charm"),
                    A("competitive"),
                    A("frisk", true)
                },
                Stats = new() { Attack(70) }
            },

            new()
            {
                Id = 41,
                Name = "zubat",
                Weight = 75,
                Height = 8,
                BaseExperience = 49,
                Types = new() { T("poison", 1), T("flying", 2) },
                Abilities = new() { A("inner-focus"), A("infiltrator", true) },
                Stats = new() { Attack(45) }
            },

            new()
            {
                Id = 42,
                Name = "golbat",
                Weight = 550,
                Height = 16,
                BaseExperience = 159,
                Types = new() { T("poison", 1), T("flying", 2) },
                Abilities = new() { A("inner-focus"), A("infiltrator", true) },
                Stats = new() { Attack(80) }
            },

            new()
            {
                Id = 43,
                Name = "oddish",
                Weight = 54,
                Height = 5,
                BaseExperience = 64,
                Types = new() { T("grass", 1), T("poison", 2) },
                Abilities = new() { A("chlorophyll"), A("run-away", true) },
                Stats = new() { Attack(50) }
            },

            new()
            {
                Id = 44,
                Name = "gloom",
                Weight = 86,
                Height = 8,
                BaseExperience = 138,
                Types = new() { T("grass", 1), T("poison", 2) },
                Abilities = new() { A("chlorophyll"), A("stench", true) },
                Stats = new() { Attack(65) }
            },

            new()
            {
                Id = 45,
                Name = "vileplume",
                Weight = 186,
                Height = 12,
                BaseExperience = 221,
                Types = new() { T("grass", 1), T("poison", 2) },
                Abilities = new() { A("chlorophyll"), A("effect-spore", true) },
                Stats = new() { Attack(80) }
            },

            new()
            {
                Id = 46,
                Name = "paras",
                Weight = 54,
                Height = 3,
                BaseExperience = 57,
                Types = new() { T("bug", 1), T("grass", 2) },
                Abilities = new()
                {
                    A("effect-spore"),
                    A("dry-skin"),
                    A("damp", true)
                },
                Stats = new() { Attack(70) }
            },

            new()
            {
                Id = 47,
                Name = "parasect",
                Weight = 295,
                Height = 10,
                BaseExperience = 142,
                Types = new() { T("bug", 1), T("grass", 2) },
                Abilities = new()
                {
                    A("effect-spore"),
                    A("dry-skin"),
                    A("damp", true)
                },
                Stats = new() { Attack(95) }
            },

            new()
            {
                Id = 48,
                Name = "venonat",
                Weight = 300,
                Height = 10,
                BaseExperience = 61,
                Types = new() { T("bug", 1), T("poison", 2) },
                Abilities = new()
                {
                    A("compound-eyes"),
                    A("tinted-lens"),
                    A("run-away", true)
                },
                Stats = new() { Attack(55) }
            },

            new()
            {
                Id = 49,
                Name = "venomoth",
                Weight = 125,
                Height = 15,
                BaseExperience = 158,
                Types = new() { T("bug", 1), T("poison", 2) },
                Abilities = new()
                {
                    A("shield-dust"),
                    A("tinted-lens"),
                    A("wonder-skin", true)
                },
                Stats = new() { Attack(65) }
            },

            new()
            {
                Id = 50,
                Name = "diglett",
                Weight = 8,
                Height = 2,
                BaseExperience = 53,
                Types = new() { T("ground", 1) },
                Abilities = new()
                {
                    A("sand-veil"),
                    A("arena-trap"),
                    A("sand-force", true)
                },
                Stats = new() { Attack(55) }
            },
        };
    }
}
