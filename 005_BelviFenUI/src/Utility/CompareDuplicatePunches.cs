/*
 * Treats two punches as duplicates when they have the same employee id and punch time.
 */
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.Utility
{
    public class CompareDuplicatePunches : IEqualityComparer<Punches>
    {
        public bool Equals(Punches x, Punches y)
        {
            return (x.employee.id == y.employee.id) && (x.punch_time == y.punch_time);
        }

        public int GetHashCode(Punches obj)
        {
            // Equal punches share both parts, so their XORed hashes match.
            return obj.employee.id.GetHashCode() ^ obj.punch_time.GetHashCode();
        }        
    }
  }
