/*
 * Compares SignatureKey values by deferring to their own Equals, and hashes by adding up the
 * parameter types' hash codes, so reordered parameter lists hash alike.
 */
using System;
using System.Collections.Generic;

namespace Telerik.CodeWeaver.Api
{
    class SignatureKeyCompararer : IEqualityComparer<SignatureKey>
    {
        public bool Equals(SignatureKey x, SignatureKey y)
        {
            return x.Equals(y);
        }

        public int GetHashCode(SignatureKey obj)
        {
            var sum = 0;
            foreach (var type in obj.ParameterTypes)
            { 
                // A null entry adds zero instead of throwing.
                sum += type == null ? 0 : type.GetHashCode();
            }

            return sum;
        }
    }
}
