/*
 * Status values with explicit numbers, so each integer meaning stays fixed.
 */
using Xamarin.Forms;

namespace Inventera.Models
{
	public enum VisualStatus
	{
		NotExported = 0,
		EqualToInStock = 1,
		CountedWithDiff = 2,
		NotCounted = 3,
		ShouldHaveBeenCounted = 4
	}
}
