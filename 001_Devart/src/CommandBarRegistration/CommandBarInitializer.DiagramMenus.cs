/*
 * Registers the diagram buttons, one combo box, five submenus, a context menu, a menu and two
 * toolbars with the shell's command bar service. It does this only when at least one of three
 * features is available. Every string is fetched by numeric index from
 * StringResources.StringLookup, and these keys tie a control to the bar it is placed on. Most
 * command keys are registered twice: once on the bar keyed 2640 and once in one of the five
 * submenus hung under the menu keyed 3372. The method keeps no state, so every call issues the
 * whole set of registrations again.
 */
namespace CommandBarRegistration
{
    internal partial class CommandBarInitializer
    {
		/// <summary>
		/// Runs top to bottom with no loops; apart from the feature gates below, the sequence of
		/// service calls is fixed. Anything this method adds after the early return is skipped when
		/// no diagram feature is present.
		/// </summary>
		public static void RegisterDiagramMenus() {
				// Returns at once unless at least one of the feature keys 2578, 1138 or 2596 is
				// available. Key 2578 is also passed as the second argument of every control and
				// submenu call below and names the diagram toolbar, so the same lookup serves
				// several roles.
				if (!Devart.Shell.ServiceManager.Features.IsAvailable(
					StringResources.StringLookup.GetString(2578)) && 
					!Devart.Shell.ServiceManager.Features.IsAvailable(
						StringResources.StringLookup.GetString(1138)) 
						&& !Devart.Shell.ServiceManager.Features.IsAvailable(
							StringResources.StringLookup.GetString(
								2596)))
				{ return; }
				// The service is read once into a local and reused for every registration that
				// follows.
				Devart.Shell.ICommandBarService commandBars = 
				Devart.Shell.ServiceManager.CommandBars;
				// Buttons from here through the call at 139 all target the bar keyed 2640, which
				// is created further down as a toolbar with the Layout caption. Their order values
				// come in groups by hundreds: 510, 610, 710–730, 810–830, 910–930, 1010–1040,
				// 1101–1104 and 1301–1302. Commands that share a submenu below share a hundreds
				// group here.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2622), 
					StringResources.StringLookup.GetString(2578),
					StringResources.StringLookup.GetString(2640), 
					510, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Key 2656 sits alone at 610 here, but in the submenu keyed 3346 it comes last at
				// 710, after the 2672/2696/2724 and 2750/2772/2800 groups. Its relative position
				// therefore differs between the two bars.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2656), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					610, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Keys 2672, 2696 and 2724 (710–730) reappear at 510–530 in the submenu keyed
				// 3346.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2672), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					710, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2696), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					720, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2724), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					730, (string)null, 
					Devart.Shell.CommandBarItemFlags.None);
				// Keys 2750, 2772 and 2800 (810–830) reappear at 610–630 in the submenu keyed
				// 3346. On this bar they form their own group after the 7xx buttons.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2750), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					810, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2772), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					820, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2800), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					830, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Keys 2828, 2850 and 2874 (910–930) reappear at 510–530 in the submenu keyed
				// 3414.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2828), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					910, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2850), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					920, 
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2874), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					930, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Keys 2898, 2946, 3000 and 3054 (1010–1040) reappear at 510–540 in the submenu
				// keyed 3466.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2898), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1010, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2946), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1020, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3000), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1030, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3054), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1040, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// The order scheme changes here to steps of one: 1101–1104, then 1301–1302. Keys
				// 3104–3248 reappear in the submenu keyed 3554, and keys 3294 and 3322 reappear in
				// the submenu keyed 3634.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3104), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1101, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3148), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1102, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3198), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1103, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3248), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1104, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// No 12xx group exists, so these two buttons follow the 110x group directly in
				// sort order.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3294), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1301, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3322), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2640), 
					1302, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Five submenus are created under the parent keyed 3372 with order values 10, 11,
				// 20, 21 and 30. In each one the captions come from DiagrammingSR, the sixth
				// argument is false, and the last two string arguments are a per-menu key followed
				// by 2578.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Menu, 
					StringResources.StringLookup.GetString(3346), 
					Devart.DbForge.DiagrammingSR.AlignMenu,
					StringResources.StringLookup.GetString(3372), 10, 
					false, 
					StringResources.StringLookup.GetString(3400), 
					StringResources.StringLookup.GetString(2578), 
					System.Guid.Empty);
				// Order 11 places this submenu immediately after the one at 10.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Menu, 
					StringResources.StringLookup.GetString(3414), 
					Devart.DbForge.DiagrammingSR.SameSizeMenu,
						StringResources.StringLookup.GetString(3372), 
						11, 
						false, 
						StringResources.StringLookup.GetString(3446), 
						StringResources.StringLookup.GetString(2578), 
						System.Guid.Empty);
				// The HorizontalSpacing and VerticalSpacing submenus take orders 20 and 21,
				// forming a pair between 11 and 30.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Menu,
					StringResources.StringLookup.GetString(3466), 
					Devart.DbForge.DiagrammingSR.
					HorizontalSpacingMenu,
					StringResources.StringLookup.GetString(3372), 
					20, 
					false, StringResources.StringLookup.GetString(3516), 
					StringResources.StringLookup.GetString(2578), 
					System.Guid.Empty);
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Menu,
					StringResources.StringLookup.GetString(3554), 
					Devart.DbForge.DiagrammingSR.VerticalSpacingMenu,
					StringResources.StringLookup.GetString(3372), 21, 
					false, StringResources.StringLookup.GetString(3600), 
					StringResources.StringLookup.GetString(2578), 
					System.Guid.Empty);
				// With order 30, this submenu has the highest order value among the five.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Menu, 
					StringResources.StringLookup.GetString(3634), 
					Devart.DbForge.DiagrammingSR.OrderMenu, 
					StringResources.StringLookup.GetString(3372), 30, 
					false, 
					StringResources.StringLookup.GetString(3660), 
					StringResources.StringLookup.GetString(2578), 
					System.Guid.Empty);
				// From here to the call at 227, buttons fill the submenu keyed 3346. The control
				// keys are the same ones already placed on bar 2640, now with menu-local orders
				// 510–530, 610–630 and 710. The parent bar itself was created a few calls earlier.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2672), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346),
					510, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2696), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346), 
					520, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2724), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346), 
					530, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2750), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346), 
					610, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2772), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346), 
					620, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2800), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346), 
					630, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Key 2656 gets order 710, the highest in this submenu, while on bar 2640 it
				// preceded the other six keys.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2656), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3346), 
					710, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// These three buttons go into the submenu keyed 3414 at 510, 520 and 530. They
				// mirror the 910–930 group on bar 2640.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2828), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3414), 
					510, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2850), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3414), 
					520, (string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2874), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3414), 
					530, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// These four buttons go into the submenu keyed 3466 at 510–540, mirroring the
				// 1010–1040 group.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2898), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3466), 
					510, 
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(2946), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3466), 520, 
					(string)null, 
					Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3000), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3466), 530, 
					(string)null,
					Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3054), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3466), 540, 
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				// These four buttons go into the submenu keyed 3554 at 510–540, mirroring
				// 1101–1104 on bar 2640.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3104), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3554), 510,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3148), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3554), 520,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3198), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3554), 530,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3248), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3554), 540,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				// These two buttons go into the submenu keyed 3634, mirroring 1301–1302.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3294), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3634), 510,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3322), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3634), 520,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				// From here to the call at 356, controls target the bar keyed 2578, the diagram
				// toolbar created below. These keys do not appear on bar 2640 or in the submenus,
				// except 3796, which is added again at the end of the method.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3674), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 510,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3696), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 520,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				// This is the only ComboBox control in the method; every other control is a
				// Button. It sits at order 530 between the buttons keyed 3696 and 3732.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.ComboBox, 
					StringResources.StringLookup.GetString(3720), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 530,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3732), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 540,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3748), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 550,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3766), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 560,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				// The spacing of order values widens here: 510–560 in steps of ten, then 650 and
				// 750. Key 3796 is registered again at the end of the method on the bar keyed
				// 3960.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3796), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 650,
					(string)null, Devart.Shell.CommandBarItemFlags.None);
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3830), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(2578), 
					750, (string)null, Devart.Shell.CommandBarItemFlags.None);
				// Creates the context menu keyed 3856 with no caption, no parent, order -1 and
				// null for every other string argument. No controls are added to it in this
				// method.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.ContextMenu, 
					StringResources.StringLookup.GetString(3856), 
					(string)null, (string)null, -1, false, (string)null,
					(string)null, System.Guid.Empty);
				// Creates the toolbar keyed 2640 that received the first block of buttons. Its
				// caption comes from GlossaryRes.Layout, it has order 30, and it has no parent.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Toolbar, 
					StringResources.StringLookup.GetString(2640), 
					Devart.Shell.GlossaryRes.Layout, (string)null, 30, false, 
					(string)null, (string)null, System.Guid.Empty);
				// Creates the menu keyed 3372 that parents the five submenus. It is placed under
				// the bar keyed 1854 at order 560, with a caption from DiagrammingSR.LayoutMenu.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Menu, 
					StringResources.StringLookup.GetString(3372), 
					Devart.DbForge.DiagrammingSR.LayoutMenu, 
					StringResources.StringLookup.GetString(1854), 560, 
					false, (string)null, (string)null, System.Guid.Empty);
				// Creates the toolbar keyed 2578 with order 150. Its key matches the key used in
				// the opening feature check.
				commandBars.AddCommandBar(
					Devart.Shell.CommandBarType.Toolbar, 
					StringResources.StringLookup.GetString(2578), 
					Devart.DbForge.DiagrammingSR.ToolbarDiagram, 
					(string)null, 150, false, (string)null, (string)null, 
					System.Guid.Empty);
				// A second feature gate applies to the button keyed 3930 alone. If feature 3882 is
				// unavailable, that button is not added, while the button after this block is
				// still added.
				if (Devart.Shell.ServiceManager.Features.
					IsAvailable(
					StringResources.StringLookup.GetString(3882))) {
					// Order 546 places this button directly after the unconditional 545 entry on
					// the bar keyed 3960. No AddCommandBar call for key 3960 appears in this
					// method.
					commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3930), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3960), 
					546, (string)null, Devart.Shell.CommandBarItemFlags.None);
				}
				// Adds key 3796 a second time, here on the bar keyed 3960 at order 545,
				// independent of the 3882 gate. It is the last registration before the method
				// returns.
				commandBars.AddBarControl(
					Devart.Shell.CommandBarControlType.Button, 
					StringResources.StringLookup.GetString(3796), 
					StringResources.StringLookup.GetString(2578), 
					StringResources.StringLookup.GetString(3960),
					545, (string)null, Devart.Shell.CommandBarItemFlags.None);
		}
	}
}
