/*
 * Contract for value objects that carry an authenticated user and token.
 */
using System;

namespace NordeNex.Data.VO
{
    public interface IBaseVO
    {
        String AuthUser { get; set; }

        String AuthToken { get; set; }
    }
}
