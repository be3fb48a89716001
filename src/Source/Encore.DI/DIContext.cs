/*
 * Hands out shared objects by name from a static table that holds one FeatureSetDataAccess
 * instance.
 */
namespace Encore.DI
{
    using System.Collections.Generic;
    using Encore.DAL;

    public static class DIContext
    {
        private static readonly Dictionary<string, object> Objects = new() { ["FeatureSetDataAccess"] = new FeatureSetDataAccess() };

        public static object GetObject(string name)
        {
            // An unknown name throws KeyNotFoundException.
            return Objects[name];
        }
    }
}
