/*
 * Builds a filtered, sorted list of tiles for the image list below the filter controls and keeps
 * the tile count label in step with it. Every filter checkbox's CheckedChanged and the search
 * box's TextChanged go through one shared handler that calls Search, so any change re-filters at
 * once. The tile list is read once from the context when the panel is built, and each Search
 * starts again from that snapshot. The clear button sets cancelProgress around its bulk checkbox
 * changes so that their events do nothing, then runs Search a single time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TuileEditor
{
    public partial class UCPanel : UserControl
    {
        /// <summary>
        /// Assigned as the last step of the constructor, so it refers to the most recently built
        /// panel.
        /// </summary>
        public static UCPanel Instance;
        /// <summary>
        /// A snapshot taken in the constructor; tiles added to the context afterwards are not seen
        /// by Search.
        /// </summary>
        List<Tuile> all;
        /// <summary>
        /// While true, Search returns at once without touching the list or the label.
        /// </summary>
        bool cancelProgress;
        public bool IsAlreadyUsedOff() => !cbAlreadyUsed.Checked;
        public UCPanel()
        {
            InitializeComponent();

            all = GTContext.Instance.TuilesWithCustom.ToList();
            ucListImage1.SetInitialTuiles(all);
            lblTiles.Text = all.Count() + " tiles";
            // The designer starts this box hidden; it is shown only when the context reports
            // custom tiles.
            cbCustom.Visible = GTContext.Instance.HasCustom;
            Instance = this;
        }

        /// <summary>
        /// Works in one of two modes. With non-blank search text, only the numbers in the text
        /// select tiles and every filter checkbox is ignored. Otherwise tiles go through the lane,
        /// box and feature filters in that order. The already-used filter runs after either mode.
        /// </summary>
        public void Search()
        {
            if (!cancelProgress)
            {
                var ctx = GTContext.Instance;
                var list = new List<Tuile>();
                if (!string.IsNullOrWhiteSpace(tbSearch.Text))
                {
                    // Only matches exactly three characters long are used. For "12 345" the
                    // matches are "12" and "345", so only "345" is searched; "-12" is also three
                    // characters and is used with its minus sign. Text holding no such match gives
                    // an empty result.
                    var matches = Regex.Matches(tbSearch.Text, @"-?\d+");
                    foreach (var m in matches)
                    {
                        var number = m.ToString();
                        if (number.Length == 3)
                        {
                            foreach (var item in all)
                            {
                                // A substring test, so "345" selects every tile whose Id contains
                                // it; the Contains check keeps a tile from being added twice when
                                // several numbers hit it.
                                if (item.Id.Contains(number) && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                    }
                }
                else
                {
                    // When all three lane boxes agree, whether all on or all off, the lane filter
                    // is skipped and every tile passes. Otherwise the result is the union of the
                    // checked categories: with Double and Others checked, it holds lane-2 tiles
                    // plus tiles that are neither lane 2 nor lane 3.
                    if (!(cbDouble.Checked == cbTriple.Checked && cbTriple.Checked == cbOthers.Checked))
                    {
                        if (cbDouble.Checked)
                        {
                            foreach (var item in all)
                            {
                                if (item.CheckLane(2) && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                        if (cbTriple.Checked)
                        {
                            foreach (var item in all)
                            {
                                if (item.CheckLane(3) && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                        if (cbOthers.Checked)
                        {
                            foreach (var item in all)
                            {
                                if (!item.CheckLane(2) && !item.CheckLane(3) && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                    }
                    else
                        list.AddRange(all);
                    // Same agreement rule for the box checkboxes, where the custom box only counts
                    // while it is visible. If they disagree, tiles of each unchecked box's
                    // extension are removed from the lane result.
                    if (!(cbCore.Checked == cbChampionship.Checked &&
                        cbCore.Checked == cbWorld.Checked &&
                        cbCore.Checked == cbTeam.Checked &&
                        cbCore.Checked == cbKick.Checked &&
                        cbCore.Checked == cbDirt.Checked &&
                        cbCore.Checked == cb110.Checked &&
                        cbCore.Checked == cbClimb.Checked &&
                        cbCore.Checked == cbCopilot.Checked &&
                        cbCore.Checked == cbRx.Checked &&
                        !(cbCustom.Visible && cbCore.Checked != cbCustom.Checked)))
                    {
                        if (!cbCore.Checked)
                            list.RemoveAll(t => t.Extension == Extension.CoreBox);
                        if (!cbChampionship.Checked)
                            list.RemoveAll(t => t.Extension == Extension.Championship);
                        if (!cbWorld.Checked)
                            list.RemoveAll(t => t.Extension == Extension.WorldTour);
                        if (!cbTeam.Checked)
                            list.RemoveAll(t => t.Extension == Extension.TeamChallenge);
                        if (!cbKick.Checked)
                            list.RemoveAll(t => t.Extension == Extension.KSExclusive);
                        // This runs on the box's Checked state even while the box is hidden.
                        if (!cbCustom.Checked)
                            list.RemoveAll(t => t.Extension == Extension.Custom);
                        if (!cbDirt.Checked)
                            list.RemoveAll(t => t.Extension == Extension.CoreBoxDirt);
                        if (!cb110.Checked)
                            list.RemoveAll(t => t.Extension == Extension.Perc110);
                        if (!cbClimb.Checked)
                            list.RemoveAll(t => t.Extension == Extension.Climb);
                        if (!cbCopilot.Checked)
                            list.RemoveAll(t => t.Extension == Extension.Copilot);
                        if (!cbRx.Checked)
                            list.RemoveAll(t => t.Extension == Extension.Rx);
                    }
                    // Same agreement rule again. Otherwise the list is rebuilt from a copy as a
                    // union: a tile is kept if its TypeRoad flags share any bit with any checked
                    // feature. For example, with only Straight checked, a tile flagged Straight
                    // and Curve stays.
                    if (!(cbStraight.Checked == cbCurve.Checked && cbStraight.Checked == cbSpecial.Checked && cbStraight.Checked == cbChicane.Checked && cbStraight.Checked == cbMultiple.Checked))
                    {
                        List<Tuile> tmp = new List<Tuile>(list);
                        list.Clear();
                        if (cbStraight.Checked)
                        {
                            foreach (var item in tmp)
                            {
                                if ((item.TypeRoad & RoadType.Straight) != 0 && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                        if (cbCurve.Checked)
                        {
                            foreach (var item in tmp)
                            {
                                if ((item.TypeRoad & RoadType.Curve) != 0 && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                        if (cbSpecial.Checked)
                        {
                            foreach (var item in tmp)
                            {
                                if ((item.TypeRoad & RoadType.Special) != 0 && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                        if (cbChicane.Checked)
                        {
                            foreach (var item in tmp)
                            {
                                if ((item.TypeRoad & RoadType.Chicane) != 0 && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                        if (cbMultiple.Checked)
                        {
                            foreach (var item in tmp)
                            {
                                // Any bit of the mask is enough to select the tile.
                                if ((item.TypeRoad & RoadType.MultipleMask) != 0 && !list.Contains(item))
                                    list.Add(item);
                            }
                        }
                    }
                }
                // Ids on both sides have every "a" and "b" removed before comparing, so "012a" and
                // "012b" both reduce to "012". Placing either one in the circuit therefore hides
                // both.
                if (!cbAlreadyUsed.Checked)
                {
                    var tuileUsed = MainForm.Instance.circuit.Tuiles.Select(t => t.TuileId.Replace("a", "").Replace("b", "")).ToList();
                    list.RemoveAll(t => tuileUsed.Contains(t.Id.Replace("a", "").Replace("b", "")));
                }
                // Sorted by Id as strings; the label shows the size of the filtered list, not of
                // the snapshot.
                ucListImage1.SetTuiles(list.OrderBy(t => t.Id).ToList());
                lblTiles.Text = list.Count + " tiles";
            }
        }
        /// <summary>
        /// Turns every filter on, or turns every filter off if they were all already on, then
        /// clears the search text. The already-used box is left as it is.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            bool b = true;
            if (cbOthers.Checked && cbChampionship.Checked && cbChicane.Checked && cbCore.Checked && cbDirt.Checked && cb110.Checked && cbClimb.Checked && cbCopilot.Checked && cbRx.Checked && cbCurve.Checked && cbDouble.Checked && cbKick.Checked && cbCustom.Checked && cbMultiple.Checked && cbSpecial.Checked && cbStraight.Checked && cbTeam.Checked && cbTriple.Checked && cbWorld.Checked)
            {
                b = false;
            }
            // Without this flag each checkbox change, and the search box clear, would run its own
            // Search; here only the final call does the work.
            cancelProgress = true;
            cbOthers.Checked = b;
            cbChampionship.Checked = b;
            cbChicane.Checked = b;
            cbCore.Checked = b;
            cbDirt.Checked = b;
            cb110.Checked = b;
            cbClimb.Checked = b;
            cbCopilot.Checked = b;
            cbRx.Checked = b;
            cbCurve.Checked = b;
            cbDouble.Checked = b;
            cbCustom.Checked = b;
            cbKick.Checked = b;
            cbMultiple.Checked = b;
            cbSpecial.Checked = b;
            cbStraight.Checked = b;
            cbTeam.Checked = b;
            cbTriple.Checked = b;
            cbWorld.Checked = b;
            tbSearch.Text = "";
            cancelProgress = false;
            Search();
        }

        private void btExpand_Click(object sender, EventArgs e)
        {
            // The icon follows the value Expand returns: image 1 when it is true, image 0
            // otherwise.
            if (MainForm.Instance.Expand())
            {
                btExpand.BackgroundImage = imageList1.Images[1];
            }
            else
                btExpand.BackgroundImage = imageList1.Images[0];
        }

        /// <summary>
        /// Wired to every filter checkbox and to the search box's TextChanged, so any of them
        /// re-runs the full search.
        /// </summary>
        private void cbDouble_CheckedChanged(object sender, EventArgs e)
        {
            Search();
        }
    }
}
