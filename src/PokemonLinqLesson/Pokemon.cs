/*
 * Plain data classes for a creature: its size, base experience and three child lists of types,
 * abilities and stats, which the queries in Program read directly.
 */
using System.Collections.Generic;

namespace PokemonLinqLesson
{
    public class Pokemon
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public int Weight { get; set; }
        public int Height { get; set; }
        public int BaseExperience { get; set; }

        /// <summary>
        /// The lists start empty rather than null, so Any, Count and Sum in Program work on a
        /// creature with no entries.
        /// </summary>
        public List<PokemonType> Types { get; set; } = new List<PokemonType>();
        public List<Ability> Abilities { get; set; } = new List<Ability>();
        public List<Stat> Stats { get; set; } = new List<Stat>();
    }

    public class PokemonType
    {
        /// <summary>
        /// Program treats Slot 1 as the main type.
        /// </summary>
        public int Slot { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    public class Ability
    {
        public bool IsHidden { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    public class Stat
    {
        public int BaseStat { get; set; }
        public string Name { get; set; } = string.Empty;
    }
}
