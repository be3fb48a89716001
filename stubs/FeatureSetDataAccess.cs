// Stand-in for the feature database: keeps the rows in memory.
namespace Encore.DAL
{
    using System.Collections.Generic;
    using System.Linq;
    using Encore.DAL.Interface;
    using Encore.DataContainers;

    public class FeatureSetDataAccess : IFeatureSetDataAccess
    {
        private readonly List<DALFeatureSet> featureSets =
        [
            new DALFeatureSet { FeatureSetId = 1, Name = "Standard" },
            new DALFeatureSet { FeatureSetId = 2, Name = "LPPR" }
        ];
        private readonly Dictionary<int, DALFeatureSet> companyFeatureSets = new();
        private readonly HashSet<(int, string)> companyFeatures = new();

        public IList<DALFeatureSet> GetFeatureSets()
        {
            return featureSets;
        }

        public IList<DALFeature> GetCompanyFeatures(int companyID)
        {
            return companyFeatures.Where(f => f.Item1 == companyID).Select(f => new DALFeature { Tag = f.Item2 }).ToList();
        }

        public void EnableCompanyFeature(int companyId, string featureTag)
        {
            companyFeatures.Add((companyId, featureTag));
        }

        public void DisableCompanyFeature(int companyId, string featureTag)
        {
            companyFeatures.Remove((companyId, featureTag));
        }

        public bool CompanyIsLPPR(int companyId)
        {
            return GetCompanyFeatureSet(companyId)?.Name == "LPPR";
        }

        public void SetCompanyFeatureSet(int companyId, int featureSetId)
        {
            companyFeatureSets[companyId] = featureSets.Single(s => s.FeatureSetId == featureSetId);
        }

        public DALFeatureSet GetCompanyFeatureSet(int companyId)
        {
            return companyFeatureSets.GetValueOrDefault(companyId);
        }
    }
}
