/*
 * Maps integer hashes to UserRender objects: Set adds an entry or replaces an existing one, and
 * Get returns the entry for a hash.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Utility
{
    public class UserUI
    {
        private Dictionary<int, UserRender> _uu = new Dictionary<int, UserRender>();

        public void Set(int iHash, UserRender uu)
        {
            if (_uu.ContainsKey(iHash))
                _uu[iHash] = uu;
            else
                _uu.Add(iHash, uu);
        }

        public UserRender Get(int iHash)
        {
            if (_uu.ContainsKey(iHash))
                return _uu[iHash];

            // Unknown hashes return null instead of throwing, so callers must check the result.
            return null;
        }
    }

}
