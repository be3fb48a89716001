/*
 * Answers whether a feature is on for a company by checking whether its tag appears among that
 * company's features from FeatureManager.
 */
namespace Encore.Features
{
    using Encore.DataContainers;
    using System.Collections.Generic;

    public static class Feature
    {
        public static bool IsEnabled(string featureTag, int companyID)
        {
            IDictionary<string, DALFeature> features = FeatureManager.GetCompanyFeatures(companyID);

            // Only the tag's presence counts; the feature's own data is not read.
            return features.ContainsKey(featureTag);
        }

        public static bool IsEnabled(string featureTag)
        {
            var security = Security.SecurityFactory.GetSecurityBaseInstance();
            return IsEnabled(featureTag, security.CurrentIdentity.CompanyId);
        }
    }
}
