/*
 * Carries a feature set's numeric id and its display name.
 */
namespace Encore.DataContainers
{
    public class DALFeatureSet
    {
        public int FeatureSetId { get; set; }

        public string Name { get; set; }
    }
}
