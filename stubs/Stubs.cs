// Stand-in for ABP's MVC UI packages: only what the views call.
using Microsoft.AspNetCore.Mvc.TagHelpers;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Localization.Resources.AbpUi { public class AbpUiResource; }
namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Popper { public class PopperScriptContributor; }

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming
{
    public interface IThemeManager { BasicTheme CurrentTheme { get; } }

    public class BasicTheme : IThemeManager
    {
        public BasicTheme CurrentTheme => this;
        public string GetApplicationLayout(bool fluid) => "/Layout.cshtml";
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout
{
    public interface IPageLayout { PageLayout Content { get; } }

    public class PageLayout : IPageLayout
    {
        public PageLayout Content => this;
        public string Title { get; set; }
        public List<string> BreadCrumb { get; } = [];
        public string MenuItemName { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public abstract class BundleContributor { public abstract void ConfigureBundle(List<string> files); }

    public class AbpScriptTagHelper : TagHelper
    {
        public string Src { get; set; }
        public Type Type { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            var files = new List<string>();
            if (Src != null) files.Add(Src);
            else ((BundleContributor)Activator.CreateInstance(Type)).ConfigureBundle(files);
            output.TagName = null;
            // Writes one plain script tag per file, whereas ABP's abp-script goes through its
            // bundling system, which can combine and minify files.
            files.ForEach(file => output.Content.AppendHtml($"<script src=\"{file}\"></script>"));
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class AbpInputTagHelper(IHtmlGenerator generator) : InputTagHelper(generator)
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            base.Process(context, output);
            // Yields a bare input, whereas ABP's abp-input also renders a label and a validation
            // message.
            output.TagName = "input";
        }
    }
}
