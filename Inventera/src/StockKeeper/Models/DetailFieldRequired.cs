/*
 * Whether a detail field is not allowed, optional, or always required.
 */
using System.ComponentModel.DataAnnotations;

namespace StockKeeper.Models
{
    public enum DetailFieldRequired
    {
        NotAllowed,
        Optional,
        Always
    }
}
