/*
 * Declares the data operations for feature sets and per-company feature tags: listing the sets,
 * assigning a set to a company, switching tags on or off, and querying both.
 */
namespace Encore.DAL.Interface
{
    using System.Collections.Generic;
    using Encore.DataContainers;

    public interface IFeatureSetDataAccess
    {
        IList<DALFeatureSet> GetFeatureSets();
        IList<DALFeature> GetCompanyFeatures(int companyID);
        void EnableCompanyFeature(int companyId, string featureTag);
        void DisableCompanyFeature(int companyId, string featureTag);
        bool CompanyIsLPPR(int companyId);
        void SetCompanyFeatureSet(int companyId, int featureSetId);
        DALFeatureSet GetCompanyFeatureSet(int companyId);
    }
}
