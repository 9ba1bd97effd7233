/*
 * Rounds decimal amounts to multiples of 0.05 (down or to nearest) or to two decimals, with halves
 * going away from zero.
 */
using System;

namespace TelleRen
{
    public static class Rounder
    {

        public static decimal RoundToNearestDown(decimal amount)
        {

            // For example, 2.37 times 20 is 47.4, floored to 47, which gives 2.35.
            return Math.Floor(amount * 20) / 20;
        }

        public static decimal FullRound(decimal amount)
        {

            return Math.Round(amount * 20, MidpointRounding.AwayFromZero) / 20;
        }

        public static decimal Round(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }
    }
}
