/*
 * Static front over the data-access object registered under "FeatureSetDataAccess", which each
 * method resolves afresh from the DI context. It lists feature sets, assigns or reads a company's
 * feature set, turns single company features on or off, and tests a company flag. Only
 * GetCompanyFeatures reshapes the result, keying features by tag.
 */
namespace Encore.Features
{
    using System.Collections.Generic;
    using Encore.DataContainers;
    using Encore.DI;
    using Encore.DAL.Interface;

    public static class FeatureManager
    {
        public static IList<DALFeatureSet> GetFeatureSets()
        {
            // The cast throws InvalidCastException if the registered object does not implement
            // IFeatureSetDataAccess.
            var featureDA = (IFeatureSetDataAccess) DIContext.GetObject("FeatureSetDataAccess");
            return featureDA.GetFeatureSets();
        }

        public static IDictionary<string, DALFeature> GetCompanyFeatures(int companyID)
        {
            IDictionary<string, DALFeature> companyFeatures = new Dictionary<string, DALFeature>();

            var featureDA = (IFeatureSetDataAccess) DIContext.GetObject("FeatureSetDataAccess");
            IList<DALFeature> features = featureDA.GetCompanyFeatures(companyID);

            // A null list becomes an empty dictionary, so Feature.IsEnabled returns false instead
            // of failing.
            if(features != null)
            {
                foreach (var feature in features)
                {
                    // Add throws if two features share a tag or a tag is null.
                    companyFeatures.Add(feature.Tag, feature);
                }
            }

            return companyFeatures;
        }

        public static void EnableCompanyFeature(int companyId, string featureTag)
        {
            var featureDA = (IFeatureSetDataAccess) DIContext.GetObject("FeatureSetDataAccess");
            featureDA.EnableCompanyFeature(companyId, featureTag);
        }

        public static void DisableCompanyFeature(int companyId, string featureTag)
        {
            var featureDA = (IFeatureSetDataAccess) DIContext.GetObject("FeatureSetDataAccess");
            featureDA.DisableCompanyFeature(companyId, featureTag);
        }

        public static bool CompanyIsLPPR(int companyId)
        {
            var featureDA = (IFeatureSetDataAccess)DIContext.GetObject("FeatureSetDataAccess");
            return featureDA.CompanyIsLPPR(companyId);
        }

        public static void SetCompanyFeatureSet(int companyId, int featureSetId)
        {
            var featureDA = (IFeatureSetDataAccess) DIContext.GetObject("FeatureSetDataAccess");
            featureDA.SetCompanyFeatureSet(companyId, featureSetId);
        }

        public static DALFeatureSet GetCompanyFeatureSet(int companyId)
        {
            var featureDA = (IFeatureSetDataAccess)DIContext.GetObject("FeatureSetDataAccess");
            // The data-access result is passed through unchecked, so it may be null.
            return featureDA.GetCompanyFeatureSet(companyId);
        }
    }
}
