/*
 * Holds an amount with its currency; prices are ordered by Amount alone, so Currency plays no part
 * in comparing.
 */
using System;
using System.ComponentModel;

namespace TalvoLio.Data.Models
{

    public class Price: IComparable<Price>, IPrice
    {
        [DefaultValue(0)]
        public decimal Amount {get;set;}
        [DefaultValue("")]
        public string Currency {get;set;}

        public int CompareTo(Price other)
        {
            return Amount.CompareTo(other.Amount);
        }
    }
}
