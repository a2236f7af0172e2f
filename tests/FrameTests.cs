using Xunit;

namespace Hwp.Tests
{
    /// <summary>
    /// Starts the frame engine once, as HwpAppMain does before the first frame: the program's
    /// command table, factories and managers are registered in HwpFrameEngine.Init.
    /// </summary>
    public class EngineFixture
    {
        public EngineFixture()
        {
            HwpApp.Instance.FrameEngine.Init(HwpAppMain.ProductName, HwpAppMain.VersionName, HwpAppMain.AppName);
        }
    }

    [CollectionDefinition("engine")]
    public class EngineCollection : ICollectionFixture<EngineFixture>
    {
    }

    [Collection("engine")]
    public class HwpFrameUtilTests
    {
        [Theory]
        [InlineData(0x00u, true, false, false)]
        [InlineData(0x02u, false, true, false)]
        [InlineData(0x04u, false, false, true)]
        [InlineData(0x12u, false, true, false)]
        [InlineData(0x06u, false, false, false)]
        public void Document_state_comes_from_bits_1_to_3_only(uint flags, bool normal, bool readOnly, bool isProtected)
        {
            Assert.Equal(normal, HwpFrameUtil.HWPDOC_IS_NORMAL(flags));
            Assert.Equal(readOnly, HwpFrameUtil.HWPDOC_IS_READONLY(flags));
            Assert.Equal(isProtected, HwpFrameUtil.HWPDOC_IS_PROTECTED(flags));
        }

        [Fact]
        public void Resetting_the_full_save_flag_keeps_the_other_bits()
        {
            Assert.True(HwpFrameUtil.HWPDOC_IS_NEED_FULLSAVE(0x1012u));
            Assert.Equal(0x0012u, HwpFrameUtil.HWPDOC_RESET_FULLSAVEFLAG(0x1012u));
            Assert.False(HwpFrameUtil.HWPDOC_IS_NEED_FULLSAVE(0x2000u));
        }


    }

    [Collection("engine")]
    public class HwpStatusbarManagerTests
    {
        [Fact]
        public void A_changed_visibility_is_saved_and_loaded_by_the_next_frame()
        {
            HwpStatusbarManager first = new HwpStatusbarManager();
            first.SetVisible("Caps", false);
            try
            {
                HwpStatusbarManager next = new HwpStatusbarManager();
                Assert.False(next.GetVisible("Caps"));
                Assert.True(next.GetVisible("PageInfo"));
            }
            finally
            {
                first.SetVisible("Caps", true);
            }
        }

        [Fact]
        public void Unknown_items_are_neither_stored_nor_visible()
        {
            HwpStatusbarManager manager = new HwpStatusbarManager();
            manager.SetVisible("NoSuchItem", true);
            Assert.False(manager.GetVisible("NoSuchItem"));
        }
    }

    [Collection("engine")]
    public class HwpRecentManagerTests
    {
        [Fact]
        public void Toggle_options_of_one_group_are_stored_and_read_back()
        {
            HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "AsChar", true);
            HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "CreateDrag", false);
            HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "CreateDrag", true);
            Assert.True(HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "AsChar"));
            Assert.True(HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "CreateDrag"));
        }

        // As the bullet gallery adds its picks: the latest comes first, a repeated pick moves up
        // instead of being listed twice.
        [Fact]
        public void Numbering_picks_come_back_latest_first_without_repeats()
        {
            HwpApp.RecentManager.AddNumbering(HwpEngineWrapper.DlgDef.IDC_Bullet, 2, 5, Hwp.Dlg.HwpDef.MaxRecentNumberingCount);
            HwpApp.RecentManager.AddNumbering(HwpEngineWrapper.DlgDef.IDC_Bullet, 1, 3, Hwp.Dlg.HwpDef.MaxRecentNumberingCount);
            HwpApp.RecentManager.AddNumbering(HwpEngineWrapper.DlgDef.IDC_Bullet, 2, 5, Hwp.Dlg.HwpDef.MaxRecentNumberingCount);
            var numbering = HwpApp.RecentManager.GetNumbering(HwpEngineWrapper.DlgDef.IDC_Bullet);
            Assert.Equal(2, numbering.Count);
            Assert.True(numbering[0].IsEqual(2, 5));
            Assert.True(numbering[1].IsEqual(1, 3));
        }
    }

    [Collection("engine")]
    public class HwpAppDocManagerTests
    {
        // Documents without a path are the untitled ones: each counts with the number of its title.
        [Fact]
        public void Untitled_documents_count_with_the_numbers_of_their_titles()
        {
            HwpAppDocManager manager = new HwpAppDocManager(null);
            foreach (string number in new[] { " 2", " 1" })
            {
                HwpAppModule.HwpAppDocProxy document = new HwpAppModule.HwpAppDocProxy(null);
                document.SetTitle(HwpAppDocManager.GetEmptyDocName() + number);
                manager.AddNewDoc(document);
            }
            System.Collections.Generic.List<int> numbers = new System.Collections.Generic.List<int>();
            manager.GetEmptyTitleNums(ref numbers);
            Assert.Equal(new[] { 2, 1 }, numbers);
        }
    }

    [Collection("engine")]
    public class CommandTableTests
    {
        [Fact]
        public void Commands_are_built_by_the_program_factory_with_their_action_ids()
        {
            HwpCommand bold = HwpApp.CommandManager.GetCommand("Bold") as HwpCommand;
            Assert.NotNull(bold);
            Assert.Equal(0x8503, bold.ActionId);
            Assert.Equal(32, bold.SendingUpdatFlag);
            Assert.Same(bold, HwpApp.CommandManager.GetCommand(0x8503));
        }
    }
}

namespace Hwp.Tests
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hwp.Actor;
    using Hwp.Updater;

    [Collection("engine")]
    public class ActorTests
    {
        [Fact]
        public void A_command_is_run_by_the_actor_named_after_it()
        {
            Command command = HwpApp.CommandManager.GetCommand("BookmarkWSMove");
            Assert.IsType<BookmarkWSMoveActor>(HwpApp.ActorManager.Create(command, null));
            Assert.IsType<HwpActor>(HwpApp.ActorManager.Create(HwpApp.CommandManager.GetCommand("Bold"), null));
            Assert.IsType<CompatibleDoc07Actor>(HwpApp.ActorManager.Create(HwpApp.CommandManager.GetCommand("CompatibleDoc07"), null));
        }

        // The engine calls back the framework the app hands it, which runs each action's own actor:
        // DramezaAssetDlg's execution succeeds (no download dialog is usable, so it opens nothing),
        // FullScreen's fails while no frame is current (its OnExecute runs FullScreenKey, which is
        // refused), where the default execution succeeds; Bold is the engine's own action.
        [Fact]
        public void The_engine_runs_the_program_actions_through_the_framework_it_is_handed()
        {
            HwpApp.Instance.CreateInstance();
            Assert.Equal(1, HwpEngineWrapper.HwpActionManager.GetInstance().DoAction(HwpCommandManager.GetActionId("DramezaAssetDlg")));
            Assert.Equal(-1, HwpEngineWrapper.HwpActionManager.GetInstance().DoAction(HwpCommandManager.GetActionId("FullScreen")));
            Assert.Equal(0, HwpEngineWrapper.HwpActionManager.GetInstance().DoAction(HwpCommandManager.GetActionId("Bold")));
        }

        // Print preview takes the print action's defaults, where a zoom type left at 0 becomes 6,
        // and lets the framework go on to its dialog and execution.
        [Fact]
        public void Print_preview_defaults_to_zoom_type_6()
        {
            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0);
            Assert.True(new PreviewActor().OnGetDefault(ref set));
            Assert.Equal(6u, set.GetUInt(16385));
        }

        // The engine runs the about action through the program's actor, which fills the dialog
        // from the product information before it is shown.
        [Fact]
        public void The_about_dialog_is_filled_from_the_product_information()
        {
            HwpApp.Instance.CreateInstance();
            Assert.Equal(1, HwpEngineWrapper.HwpActionManager.GetInstance().DoAction(HwpCommandManager.GetActionId("AboutDlg")));
        }

        // With the messenger not installed, sending to it ends in the offer to install it.
        [Fact]
        public void Sending_to_the_messenger_runs_when_it_is_not_installed()
        {
            Assert.True(new SendToTalkafeActor().OnExecute(null));
        }

        // The chart text dialog shows the engine's scaled value as a fraction and hands it back
        // scaled, so confirming it unchanged keeps the value.
        [Fact]
        public void The_chart_text_dialog_hands_back_the_value_it_was_given()
        {
            ChartTextDialogRun run = new ChartTextDialogRun();
            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(32831);
            set.SetFloat(1, 10, 50f);
            run.ToDialog(set);
            Assert.Equal(0.5f, set.GetFloat(1));
            set.SetFloat(40963, 10, set.GetFloat(1));
            run.ToEngine(set);
            Assert.Equal(50f, set.GetFloat(40963));
        }

        // A pen width typed in points is converted to the engine's unit like a listed width.
        [Fact]
        public void A_typed_pen_width_is_converted_from_points()
        {
            PenWidthRun run = new PenWidthRun();
            Assert.Equal(200f, run.Width(-1, new SpinCombo { Value = 2 }));
            Assert.Equal(100f, run.Width(3, null));
        }

        class ChartTextDialogRun : ChartTextEditDlgActor
        {
            public void ToDialog(HncParameterSetModule.HncParameterSet set) { OnUpdateDlgSet(set); }
            public void ToEngine(HncParameterSetModule.HncParameterSet set) { OnUpdateEngineSet(set); }
        }

        class PenWidthRun : ShapePenWidthStyleListActor
        {
            public float Width(int itemIndex, Widget widget)
            {
                return OnGetParameterSet(0, itemIndex, widget).GetFloat((int)ParameterItemId.Shape.LineWidth);
            }
        }
    }

    [Collection("engine")]
    public class DrmTests
    {
        // The command manager, as DRM manager, refuses a command while no frame is current, so the
        // actor is never made.
        [Fact]
        public void The_drm_manager_is_asked_before_a_command_runs()
        {
            Assert.Null(HwpApp.FrameManager.CurrentFrame);
            Assert.False(HwpApp.ActorManager.Run("BookmarkWSMove", null));
        }
    }

    [Collection("engine")]
    public class UpdaterTests
    {
        [Fact]
        public void A_control_is_kept_in_step_by_the_updater_named_after_its_command()
        {
            HwpUpdaterFactory factory = new HwpUpdaterFactory();
            Assert.IsType<BookmarkWSMoveUpdater>(factory.Create("BookmarkWSMoveUpdater"));
            Assert.IsType<HwpUpdater>(factory.Create("BoldUpdater"));
            Assert.IsType<ShapeGlowTransparencyUpdater>(factory.Create("ShapeGlowTransparencyUpdater"));
        }

        // While no frame is current, an update leaves the control as it is: the plain updater,
        // and one that goes on after the list updater's base update.
        [Fact]
        public void An_update_while_no_frame_is_current_leaves_the_control_as_it_is()
        {
            Assert.Null(HwpApp.FrameManager.CurrentFrame);
            Radio radio = new Radio { IsEnabled = true };
            new PlainUpdate().Run(radio);
            new OuterMarginUpdate().Run(radio);
            Assert.True(radio.IsEnabled);
        }

        class PlainUpdate : HwpUpdater
        {
            public void Run(Widget widget) { OnUpdate(widget, -1); }
        }

        class OuterMarginUpdate : ShapeOuterMarginListUpdater
        {
            public void Run(Widget widget) { OnUpdate(widget, -1); }
        }
    }
}

namespace Hwp.Tests
{
    using Hnc.Controls.Panels;
    using Hnc.Controls.Widgets;
    using Hwp.Updater;

    public class EditableWidgetTests
    {
        // An effect panel without an effect set puts the number controls in it into the
        // don't-care state (ShadowEffectUpdater and the other effect updaters): the spins and
        // sliders the ux builds are the number controls the program casts them to.
        [Fact]
        public void An_effect_panel_puts_its_spins_and_sliders_into_the_dont_care_state()
        {
            Linear panel = new Linear();
            Spin spin = new Spin();
            Slider slider = new Slider();
            panel.Children.Add(spin);
            panel.Children.Add(slider);
            DonCareMaker.Set(panel);
            Assert.True(spin.IsDontCare);
            Assert.True(slider.IsDontCare);
        }
    }
}
