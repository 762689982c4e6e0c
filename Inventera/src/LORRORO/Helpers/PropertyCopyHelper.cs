using System.Linq;

namespace LORRORO.Helpers
{
    public static class PropertyCopyHelper
    {
        /// <summary>
        /// Copies every public property that can be read and written from source to target.
        /// </summary>
        public static void CopyPropertiesTo<T>(this T source, T target)
        {
            foreach (var prop in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                prop.SetValue(target, prop.GetValue(source));
            }
        }
    }
}
