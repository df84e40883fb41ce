/*
 * Adds the minified ECharts script path to whatever bundle file list it is given.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;

public class EchartsScriptContributor : BundleContributor
{
    public override void ConfigureBundle(List<string> files) => files.Add("/libs/echarts/echarts.min.js");
}
