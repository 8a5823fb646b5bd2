/*
 * Renders an editing card for one fabric configuration object, or a small loading spinner while no
 * object has been supplied. Each field of the object sits in its own labelled input group. Each
 * input is two-way bound: its value is read from ConfigData on every render, and its change
 * callback assigns the new value straight back into that same object. Edits therefore land in the
 * instance the parent passed in. The IsDisabled parameter locks the editable fields as a group,
 * while the Default flag and BackendName are always shown read-only.
 */
using System;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace EVDEFEN.Control.Shared.TgConfig
{
	/// <summary>
	/// The component keeps no state of its own beyond its two parameters, and everything it shows
	/// is re-read from ConfigData on each render.
	/// </summary>
	public class BackendFabricConfig : ComponentBase
	{
		/// <summary>
		/// The numeric first argument of every builder call is a sequence number the renderer uses
		/// to match frames between renders. Each number must stay unique within this method and
		/// tied to the same position, so new elements need new numbers rather than shifting
		/// existing ones.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// A null ConfigData takes the spinner branch, so every member access below runs only
			// once the parent has bound an object.
			if (ConfigData != null)
			{
				// The card's header text is the object's InternalName, and "my-2" adds vertical
				// margin around the card.
				__builder.OpenComponent<Card>(0);
				__builder.AddComponentParameter(1, "HeaderText", ConfigData.InternalName);
				__builder.AddComponentParameter(2, "class", "my-2");
				// The header template adds a bold notice, pushed to the right edge by the ms-auto
				// class, warning against changing these parameters.
				__builder.AddAttribute(3, "HeaderTemplate", (RenderFragment)delegate (RenderTreeBuilder __builder2)
				{
					__builder2.AddMarkupContent(4, "<div class=\"fw-bold ms-auto\">Please don't change ObjectFabric parameters unless absolutely necessary.</div>");
				});
				// The body nests a Row, then input groups, each holding a label followed by its
				// bound control; each nested delegate builds the child content of the level above
				// it.
				__builder.AddAttribute(5, "BodyTemplate", (RenderFragment)delegate (RenderTreeBuilder __builder2)
				{
					// One item per row stacks the six input groups vertically, one field per line.
					__builder2.OpenComponent<Row>(6);
					__builder2.AddComponentParameter(7, "RowType", RowType.Normal);
					__builder2.AddComponentParameter(8, "ItemsPerRow", ItemsPerRow.One);
					__builder2.AddAttribute(9, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder3)
					{
						__builder3.OpenComponent<BootstrapInputGroup>(10);
						__builder3.AddAttribute(11, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
						{
							__builder4.OpenComponent<BootstrapInputGroupLabel>(12);
							__builder4.AddComponentParameter(13, "DisplayText", "Default");
							__builder4.CloseComponent();
							// Markup strings of newlines and spaces only carry whitespace between
							// sibling elements and play no part in binding.
							__builder4.AddMarkupContent(14, "\n                    ");
							__builder4.OpenComponent<Toggle>(15);
							__builder4.AddComponentParameter(16, "OnText", "Yes");
							__builder4.AddComponentParameter(17, "OffText", "No");
							// Hard-coded true keeps the Default flag read-only regardless of
							// IsDisabled, even though its change callback is still wired.
							__builder4.AddComponentParameter(18, "IsDisabled", true);
							__builder4.AddComponentParameter(19, "Value", ConfigData.IsDefault);
							// The callback is created with this component as receiver, so after
							// the toggle reports a new value and the lambda stores it in
							// ConfigData, this component re-renders. The trailing argument is the
							// current value, used only to infer the callback's type.
							__builder4.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<bool>(this, EventCallback.Factory.CreateInferred<bool>(this, (bool __value) => ConfigData.IsDefault = __value, ConfigData.IsDefault)));
							// The expression names ConfigData.IsDefault as the bound field, which
							// Blazor input components use to locate the field in an edit context
							// for validation.
							__builder4.AddComponentParameter(21, "ValueExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => ConfigData.IsDefault));
							__builder4.CloseComponent();
						});
						__builder3.CloseComponent();
						__builder3.AddMarkupContent(22, "\n                ");
						__builder3.OpenComponent<BootstrapInputGroup>(23);
						__builder3.AddAttribute(24, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
						{
							__builder4.OpenComponent<BootstrapInputGroupLabel>(25);
							__builder4.AddComponentParameter(26, "DisplayText", "Use memory cache");
							__builder4.CloseComponent();
							__builder4.AddMarkupContent(27, "\n                    ");
							__builder4.OpenComponent<Toggle>(28);
							__builder4.AddComponentParameter(29, "OnText", "Yes");
							__builder4.AddComponentParameter(30, "OffText", "No");
							// This and the next three editable inputs take IsDisabled from the
							// parent, so a single flag switches these fields between view and edit
							// mode.
							__builder4.AddComponentParameter(31, "IsDisabled", IsDisabled);
							__builder4.AddComponentParameter(32, "Value", ConfigData.UseMemoryCache);
							__builder4.AddComponentParameter(33, "ValueChanged", EventCallback.Factory.Create<bool>(this, EventCallback.Factory.CreateInferred<bool>(this, (bool __value) => ConfigData.UseMemoryCache = __value, ConfigData.UseMemoryCache)));
							__builder4.AddComponentParameter(34, "ValueExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => ConfigData.UseMemoryCache));
							__builder4.CloseComponent();
						});
						__builder3.CloseComponent();
						__builder3.AddMarkupContent(35, "\n                ");
						__builder3.OpenComponent<BootstrapInputGroup>(36);
						__builder3.AddAttribute(37, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
						{
							__builder4.OpenComponent<BootstrapInputGroupLabel>(38);
							__builder4.AddComponentParameter(39, "DisplayText", "MemoryCacheSlidingExpiration (seconds)");
							__builder4.CloseComponent();
							__builder4.AddMarkupContent(40, "\n                    ");
							// The expiration is edited as a whole number whose unit the label
							// gives as seconds. Nothing in this component limits its range, so
							// zero or negative values pass straight into ConfigData.
							__builder4.OpenComponent<BootstrapInput<int>>(41);
							__builder4.AddComponentParameter(42, "IsDisabled", IsDisabled);
							__builder4.AddComponentParameter(43, "Value", ConfigData.MemoryCacheSlidingExpiration);
							__builder4.AddComponentParameter(44, "ValueChanged", EventCallback.Factory.Create<int>(this, EventCallback.Factory.CreateInferred<int>(this, (int __value) => ConfigData.MemoryCacheSlidingExpiration = __value, ConfigData.MemoryCacheSlidingExpiration)));
							__builder4.AddComponentParameter(45, "ValueExpression", (System.Linq.Expressions.Expression<Func<int>>)(() => ConfigData.MemoryCacheSlidingExpiration));
							__builder4.CloseComponent();
						});
						__builder3.CloseComponent();
						__builder3.AddMarkupContent(46, "\n                ");
						__builder3.OpenComponent<BootstrapInputGroup>(47);
						__builder3.AddAttribute(48, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
						{
							__builder4.OpenComponent<BootstrapInputGroupLabel>(49);
							__builder4.AddComponentParameter(50, "DisplayText", "PersistentCacheBackendName");
							__builder4.CloseComponent();
							__builder4.AddMarkupContent(51, "\n                    ");
							// String inputs bind the same way the toggles do: the value is read on
							// render and assigned back by the change callback.
							__builder4.OpenComponent<BootstrapInput<string>>(52);
							__builder4.AddComponentParameter(53, "IsDisabled", IsDisabled);
							__builder4.AddComponentParameter(54, "Value", ConfigData.PersistentCacheBackendName);
							__builder4.AddComponentParameter(55, "ValueChanged", EventCallback.Factory.Create<string>(this, EventCallback.Factory.CreateInferred<string>(this, (string __value) => ConfigData.PersistentCacheBackendName = __value, ConfigData.PersistentCacheBackendName)));
							__builder4.AddComponentParameter(56, "ValueExpression", (System.Linq.Expressions.Expression<Func<string?>>)(() => ConfigData.PersistentCacheBackendName));
							__builder4.CloseComponent();
						});
						__builder3.CloseComponent();
						__builder3.AddMarkupContent(57, "\n                ");
						__builder3.OpenComponent<BootstrapInputGroup>(58);
						__builder3.AddAttribute(59, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
						{
							__builder4.OpenComponent<BootstrapInputGroupLabel>(60);
							__builder4.AddComponentParameter(61, "DisplayText", "BackendName");
							__builder4.CloseComponent();
							__builder4.AddMarkupContent(62, "\n                    ");
							__builder4.OpenComponent<BootstrapInput<string>>(63);
							// BackendName is always read-only, like the Default flag, so users can
							// see it here but not edit it.
							__builder4.AddComponentParameter(64, "IsDisabled", true);
							__builder4.AddComponentParameter(65, "Value", ConfigData.BackendName);
							__builder4.AddComponentParameter(66, "ValueChanged", EventCallback.Factory.Create<string>(this, EventCallback.Factory.CreateInferred<string>(this, (string __value) => ConfigData.BackendName = __value, ConfigData.BackendName)));
							__builder4.AddComponentParameter(67, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => ConfigData.BackendName));
							__builder4.CloseComponent();
						});
						__builder3.CloseComponent();
						__builder3.AddMarkupContent(68, "\n\n                ");
						__builder3.OpenComponent<BootstrapInputGroup>(69);
						__builder3.AddAttribute(70, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
						{
							__builder4.OpenComponent<BootstrapInputGroupLabel>(71);
							__builder4.AddComponentParameter(72, "DisplayText", "Description");
							__builder4.CloseComponent();
							__builder4.AddMarkupContent(73, "\n                    ");
							// The description uses a multi-line text area but binds exactly like
							// the single-line inputs above.
							__builder4.OpenComponent<Textarea>(74);
							__builder4.AddComponentParameter(75, "IsDisabled", IsDisabled);
							__builder4.AddComponentParameter(76, "Value", ConfigData.Description);
							__builder4.AddComponentParameter(77, "ValueChanged", EventCallback.Factory.Create<string>(this, EventCallback.Factory.CreateInferred<string>(this, (string __value) => ConfigData.Description = __value, ConfigData.Description)));
							__builder4.AddComponentParameter(78, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => ConfigData.Description));
							__builder4.CloseComponent();
						});
						__builder3.CloseComponent();
					});
					__builder2.CloseComponent();
				});
				__builder.CloseComponent();
			}
			else
			{
				// Shown until a non-null ConfigData arrives, with the Loading text as its child
				// content.
				__builder.OpenComponent<Spinner>(79);
				__builder.AddComponentParameter(80, "Size", Size.Small);
				__builder.AddAttribute(81, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder2)
				{
					__builder2.AddContent(82, "Loading...");
				});
				__builder.CloseComponent();
			}
		}

		/// <summary>
		/// This is the object being edited. The input callbacks mutate it in place through its
		/// properties, so the parent, holding the same reference, sees each change without any
		/// event from this component.
		/// </summary>
		[Parameter]
		public Data.FabricConfigData? ConfigData { get; set; }

		/// <summary>
		/// When true, disables the memory-cache toggle, the sliding expiration, the persistent
		/// cache backend name and the description. It has no effect on the two fields that are
		/// always disabled.
		/// </summary>
		[Parameter]
		public bool IsDisabled { get; set; }
	}
}
