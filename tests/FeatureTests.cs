/*
 * Takes company 1 through feature-set assignment and feature toggling, checking Feature.IsEnabled
 * both with an explicit company and with the signed-in identity.
 */
namespace Encore.Tests
{
    using Encore.Features;
    using Encore.Security;
    using Xunit;

    public class FeatureTests
    {
        [Fact]
        public void JobsRunThroughDIContext()
        {
            // Expects the LPPR set to come second in the list.
            Assert.Equal("LPPR", FeatureManager.GetFeatureSets()[1].Name);
            FeatureManager.SetCompanyFeatureSet(1, 2);
            Assert.Equal("LPPR", FeatureManager.GetCompanyFeatureSet(1).Name);
            Assert.True(FeatureManager.CompanyIsLPPR(1));
            // Company 2 is never given a set here.
            Assert.False(FeatureManager.CompanyIsLPPR(2));
            FeatureManager.EnableCompanyFeature(1, "Reports");
            Assert.Equal(new[] { "Reports" }, FeatureManager.GetCompanyFeatures(1).Keys);
            Assert.False(Feature.IsEnabled("Reports", 2));
            // This identity lives on a static instance, so it stays set after the test ends.
            SecurityFactory.GetSecurityBaseInstance().CurrentIdentity = new Identity { CompanyId = 1 };
            Assert.True(Feature.IsEnabled("Reports"));
            FeatureManager.DisableCompanyFeature(1, "Reports");
            Assert.False(Feature.IsEnabled("Reports", 1));
        }
    }
}
