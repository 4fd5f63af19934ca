/*
 * Replaces every transform on the given bundle with a single NoTransform, so its content is served
 * unchanged.
 */
using System.Web.Optimization;

namespace TalvoLio.Web.Rest.App_Start.Optimization
{
   public static class Helper
    {
       public static void ApplyNoTransform(this Bundle jquery)
       {
           jquery.Transforms.Clear();
           jquery.Transforms.Add(new NoTransform());
       }
    }
}
