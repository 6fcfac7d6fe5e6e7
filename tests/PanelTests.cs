/*
 * Drives the tile panel of a freshly shown MainForm through its check boxes, search box and
 * buttons. Results are read from the tile list's ids and the "N tiles" label, against a catalogue
 * of 40 tiles. The last tests save a track to a temporary folder and start a new one.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TuileEditor.Tests
{
    public class PanelTests : FormTest
    {
        /// <summary>
        /// The filter boxes the clear button toggles; cbAlreadyUsed is left out because the button
        /// leaves it checked.
        /// </summary>
        private static readonly string[] Filters = { "cbDouble", "cbTriple", "cbOthers", "cbCore", "cbChampionship", "cbWorld", "cbTeam", "cbKick", "cbCustom", "cbDirt", "cb110", "cbClimb", "cbCopilot", "cbRx", "cbStraight", "cbCurve", "cbSpecial", "cbChicane", "cbMultiple" };

        /// <summary>
        /// Each assertion reads Listed() right after, so the tests rely on the list refiltering as
        /// each box changes.
        /// </summary>
        private void Check(bool value, params string[] names)
        {
            foreach (string name in names)
            {
                Find<CheckBox>(name).Checked = value;
            }
        }

        [Fact]
        public void The_start_lists_the_whole_catalogue_with_its_count()
        {
            Assert.Equal(40, GTContext.Instance.TuilesWithCustom.Count);
            Assert.Equal(40, Listed().Count);
            Assert.Equal("40 tiles", Find<Label>("lblTiles").Text);
            Assert.EndsWith(" - New Track", form.Text);
        }

        [Fact]
        public void The_search_box_takes_three_digit_numbers_and_overrides_the_filters()
        {
            // cbCore is unchecked, yet 101 still comes back, which shows the search ignores the
            // filters. Only standalone three-digit numbers count: 12 is too short, 3011 too long,
            // and -301 is excluded. Each number lists both its a and b faces, in ascending order
            // whatever the typing order.
            Check(false, "cbCore");
            Find<TextBox>("tbSearch").Text = "202, 101 but not 12, 3011 or -301";
            Assert.Equal(new[] { "101a", "101b", "202a", "202b" }, Listed());
            Assert.Equal("4 tiles", Find<Label>("lblTiles").Text);
        }

        [Fact]
        public void The_lane_filter_keeps_the_checked_lane_counts()
        {
            // Only the five "other" lane tiles remain. Rechecking triple gives 19, and leaving all
            // three lane boxes unchecked keeps all 40, so an empty group filters nothing.
            Check(false, "cbDouble", "cbTriple");
            Assert.Equal(new[] { "102b", "301b", "501a", "802a", "952a" }, Listed());
            Check(true, "cbTriple");
            Assert.Equal(19, Listed().Count);
            Assert.Contains("202a", Listed());
            Check(false, "cbOthers", "cbTriple");
            Assert.Equal(40, Listed().Count);
        }

        [Fact]
        public void The_box_filter_drops_the_unchecked_boxes()
        {
            // The eight tiles dropped leave no id beginning with 10 or 95.
            Check(false, "cbCore", "cbRx");
            Assert.Equal(32, Listed().Count);
            Assert.DoesNotContain(Listed(), id => id.StartsWith("10") || id.StartsWith("95"));
        }

        [Fact]
        public void The_feature_filter_keeps_tiles_with_any_checked_feature()
        {
            // Only chicane and multiple remain checked, and these ten tiles carry at least one of
            // them.
            Check(false, "cbStraight", "cbCurve", "cbSpecial");
            Assert.Equal(new[] { "201a", "202a", "302b", "402a", "502b", "602b", "702b", "901a", "951b", "952b" }, Listed());
        }

        [Fact]
        public void The_clear_button_unchecks_all_filters_when_all_are_checked_and_checks_them_otherwise()
        {
            // Every filter starts checked, so the first click unchecks them all and empties the
            // search, and with nothing checked all 40 tiles show.
            Find<TextBox>("tbSearch").Text = "101";
            Find<Button>("btCancel").PerformClick();
            Assert.All(Filters, name => Assert.False(Find<CheckBox>(name).Checked));
            Assert.True(Find<CheckBox>("cbAlreadyUsed").Checked);
            Assert.Equal("", Find<TextBox>("tbSearch").Text);
            Assert.Equal(40, Listed().Count);

            // One box checked means not all are, so the second click checks every filter.
            Check(true, "cbCore");
            Find<Button>("btCancel").PerformClick();
            Assert.All(Filters, name => Assert.True(Find<CheckBox>(name).Checked));
        }

        [Fact]
        public void The_expand_button_toggles_the_panel_width()
        {
            SplitContainer split = Find<SplitContainer>("splitContainer1");
            Find<Button>("btExpand").PerformClick();
            Assert.Equal(450, split.SplitterDistance);
            Find<Button>("btExpand").PerformClick();
            // The second click puts the splitter 450 from the right edge instead.
            Assert.Equal(split.Width - 450, split.SplitterDistance);
        }

        [Fact]
        public void Save_writes_a_track_that_has_a_file_to_that_file_and_clears_the_marker()
        {
            // A fresh temporary folder serves as the track's folder. The file is named from the
            // track name plus ".rgt", and after saving the title shows no modified marker.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            form.circuit.Path = dir;
            form.circuit.Tuiles.Add(new Position() { X = 1, Y = 2, TuileId = "101a" });
            form.Change();
            Find<Button>("btSave").PerformClick();
            Assert.Equal("101a", Circuit.Load(Path.Combine(dir, "New Track.rgt")).Tuiles.Single().TuileId);
            Assert.EndsWith(" - New Track", form.Text);
        }

        [Fact]
        public void New_replaces_the_track_with_an_empty_one_and_recentres_the_board()
        {
            Circuit old = new Circuit();
            old.Tuiles.Add(new Position() { X = 50, Y = 50, TuileId = "101a" });
            form.circuit = old;
            form.Synchro();
            // The view is moved away first, so offsets of 50 afterwards show that New recentres
            // rather than keeping the scrolled view.
            Find<Button>("btLeft").PerformClick();
            Find<Button>("btTop").PerformClick();
            Find<Button>("btNew").PerformClick();
            Assert.NotSame(old, form.circuit);
            Assert.Empty(form.circuit.Tuiles);
            Assert.Equal(new[] { 50, 50 }, new[] { Board.deltaHexaRow, Board.deltaHexaCol });
            Assert.EndsWith(" - New Track", form.Text);
        }
    }
}
