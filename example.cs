/*
 * Gives company 7 feature set 2 and the Reports feature, sets the signed-in identity to company 7,
 * then prints both checks.
 */
#:project src/Source/Encore.csproj
using Encore.Features;
using Encore.Security;

FeatureManager.SetCompanyFeatureSet(7, 2);
FeatureManager.EnableCompanyFeature(7, "Reports");
SecurityFactory.GetSecurityBaseInstance().CurrentIdentity = new Identity { CompanyId = 7 };
Console.WriteLine($"LPPR: {FeatureManager.CompanyIsLPPR(7)}");
Console.WriteLine($"Reports on: {Feature.IsEnabled("Reports")}");
