namespace Fence.Controls {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Fence.Engine;
    using Fence.Engine.Entities;
    using Fence.Engine.Modules;
    using Fence.Pages;
    using PlotControlLibrary;
    
    
    public class JournalTab : global::System.Windows.Forms.UserControl {
        private JournalPeriods _selectedPeriod;
        private string _source;
        private string _user;
        private bool _isRefreshRequired;
        private bool _isHostListChangedSubscribed;
        private double _inTraffic;
        private double _outTraffic;
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private ControlPanel uControl;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet cs;
        private FenceButton bShow;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAll;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbTopVisited;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbDownloads;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pGrid;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gv;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private FenceButton bClear;
        private DoubleBufferPanel pLoading;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll0;
        private System.Windows.Forms.PictureBox pbIL;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll1;
        private System.ComponentModel.BackgroundWorker bwLoad;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbUsers;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbSources;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbPeriods;
        private TrafficPlotControl trafficPlot;
        private Pager pager;

        public JournalTab() {
            InitializeComponent();
            gv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cbPeriods.SelectedIndex = 0;
            trafficPlot.EnableMousePan = false;
            trafficPlot.EnableMouseZoom = false;
            trafficPlot.Items.Add(new GraphIt.Plots.Elements.ExplicitFunctionPlotItem(new GraphIt.Plots.DataSets.ContinousPlotDataSet(new GraphIt.Plots.DataSets.ContinousPlotDataSet.FunctionDelegate(y => 0d))));
            trafficPlot.Items.Add(new GraphIt.Plots.Elements.ExplicitFunctionPlotItem(new GraphIt.Plots.DataSets.ContinousPlotDataSet(new GraphIt.Plots.DataSets.ContinousPlotDataSet.FunctionDelegate(y => 0d))));
            trafficPlot.Items[0].HorizontalLabelStrip.Color = Color.FromArgb(51, 153, 255);
            trafficPlot.Items[1].HorizontalLabelStrip.Color = Color.FromArgb(51, 153, 255);
            trafficPlot.Items[0].VerticalLabelStrip.Color = Color.FromArgb(51, 153, 255);
            trafficPlot.Items[1].VerticalLabelStrip.Color = Color.FromArgb(51, 153, 255);
            trafficPlot.Items[0].PlotLine.Pen.Color = Color.Green;
            trafficPlot.Items[1].PlotLine.Pen.Color = Color.Red;
            trafficPlot.Items[1].HorizontalGrid.Visible = false;
            trafficPlot.Items[1].VerticalGrid.Visible = false;
            trafficPlot.Items[1].HorizontalLabelStrip.Visible = false;
            trafficPlot.Items[1].VerticalLabelStrip.Visible = false;
            trafficPlot.Items[0].VerticalGrid.DesiredLineDensity = 7;
            trafficPlot.Items[0].HorizontalGrid.DesiredLineDensity = 6;
            trafficPlot.Items[0].VerticalGrid.AxisLinePen.Color = Color.Transparent;
            trafficPlot.Items[0].VerticalGrid.BasicLinePen.Color = Color.LightGray;
            trafficPlot.Items[0].VerticalGrid.AuxLinePen.Color = Color.Transparent;
            trafficPlot.Items[0].VerticalLabelStrip.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            trafficPlot.Items[0].VerticalLabelStrip.Position = GraphIt.Plots.Elements.VerticalLabelStripPosition.Left;
            trafficPlot.Items[0].VerticalLabelStrip.Alignment = ContentAlignment.TopRight;
            trafficPlot.Items[0].HorizontalGrid.AuxLinePen.Color = Color.Transparent;
            trafficPlot.Items[0].HorizontalGrid.BasicLinePen.Color = Color.LightGray;
            trafficPlot.Items[0].HorizontalGrid.AxisLinePen.Color = Color.Black;
            trafficPlot.Items[0].HorizontalLabelStrip.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            trafficPlot.Items[0].HorizontalLabelStrip.Alignment = ContentAlignment.BottomCenter;
            trafficPlot.Items[0].HorizontalLabelStrip.Position = GraphIt.Plots.Elements.HorizontalLabelStripPosition.Bottom;
            trafficPlot.Items[0].HorizontalLabelStrip.Margin = 5;
            trafficPlot.TopMargin = 20;
            trafficPlot.BottomMargin = 20;
            trafficPlot.RightMargin = 20;
            trafficPlot.LeftMargin = 15;
            trafficPlot.LogicalFrameYMin = -1d;
            trafficPlot.DiagramShapesPrepared += new EventHandler(trafficPlot_DiagramShapesPrepared);
            trafficPlot.Redraw();
            this.HandleCreated += new EventHandler(JournalTab_HandleCreated);
        }

        private string GetTrafficValueString(double value) {
            string result = Math.Round(value, 2).ToString();
            if (value >= 1024d) {
                value /= 1024d;
                result = string.Format(Properties.Resources.S900913, Math.Round(value, 2).ToString());
            }
            if (value >= 1024d) {
                value /= 1024d;
                result = string.Format(Properties.Resources.S900914, Math.Round(value, 2).ToString());
            }
            if (value >= 1024d) {
                value /= 1024d;
                result = string.Format(Properties.Resources.S900911, Math.Round(value, 2).ToString());
            }
            return result;
        }

        private void trafficPlot_DiagramShapesPrepared(object sender, EventArgs e) {
            JournalFilter filter = GetFilter();
            DateTime begin = filter.BeginDate;
            TimeSpan span = filter.EndDate - begin;
            GraphIt.Diagrams.Shapes.Label inLabel = new GraphIt.Diagrams.Shapes.Label(new GraphIt.Drawing.Point(trafficPlot.Width - 5, 0), 0, ContentAlignment.BottomLeft, new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel), Color.Green, new GraphIt.Drawing.Brush(Color.Transparent), string.Format(Properties.Resources.S900912, GetTrafficValueString(_inTraffic)), false, 1000);
            trafficPlot.Items[0].Shapes.Add(inLabel);
            GraphIt.Diagrams.Shapes.Label outLabel = new GraphIt.Diagrams.Shapes.Label(new GraphIt.Drawing.Point(trafficPlot.Width - 5, 14), 0, ContentAlignment.BottomLeft, new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel), Color.Red, new GraphIt.Drawing.Brush(Color.Transparent), string.Format(Properties.Resources.S900915, GetTrafficValueString(_outTraffic)), false, 1000);
            trafficPlot.Items[0].Shapes.Add(outLabel);
            foreach (GraphIt.Plots.Shapes.GridLabel label in trafficPlot.Items[0].HorizontalLabelStrip.Labels) {
                DateTime moment = begin.AddTicks((long)label.Value);
                if (span.TotalDays > 2d) {
                    label.Text = string.Format("{0}.{1}", moment.Day.ToString("D2"), moment.Month.ToString("D2"));
                } else {
                    label.Text = moment.ToShortTimeString();
                }
            }
            foreach (GraphIt.Plots.Shapes.GridLabel label in trafficPlot.Items[0].VerticalLabelStrip.Labels) {
                label.Text = GetTrafficValueString(label.Value);
            }
        }

        private void JournalTab_HandleCreated(object sender, EventArgs e) {
            AppData.PolicyCacheCleared += new EventHandler(AppData_PolicyCacheCleared);
            AppData.BlackAndWhiteListsCleared += new EventHandler(AppData_BlackAndWhiteListsCleared);
        }

        private void JournalTab_Load(object sender, EventArgs e) {
            if (!bwLoad.IsBusy) {
                ShowData();
            }
        }

        private void AppData_BlackAndWhiteListsCleared(object sender, EventArgs e) {
            this.Invoke(new Action(() => {
                _isRefreshRequired = true;
                _isHostListChangedSubscribed = false;
            }));
        }

        private void AppData_PolicyCacheCleared(object sender, EventArgs e) {
            this.Invoke(new Action(() => {
                _isRefreshRequired = true;
                _isHostListChangedSubscribed = false;
            }));
        }

        private void pbHelp_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start("http://update.example/help/pro/2_2_8.htm");
            } catch (Exception ex) {
                MessageForm.Show(string.Format(Properties.Resources.S700107, ex.Message), Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }

        private void cs_CheckedButtonChanged(object sender, EventArgs e) {
            if (bwLoad.IsBusy) {
                return;
            }
            ShowData();
        }

        private void bShow_Click(object sender, EventArgs e) {
            if (bwLoad.IsBusy) {
                return;
            }
            ShowData();
        }

        public void ShowData() {
            this.Cursor = Cursors.WaitCursor;
            gv.Visible = false;
            pLoading.Visible = true;
            cbSources.Enabled = cbUsers.Enabled = cbPeriods.Enabled = bShow.Enabled = cbAll.Enabled = cbTopVisited.Enabled = bClear.Enabled = false;
            if (!bwLoad.IsBusy) {
                bwLoad.RunWorkerAsync();
            }
        }

        private void gv_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1) {
                return;
            }
            switch (cs.CheckedIndex) {
            case 0:
                if (e.ColumnIndex == 1) {
                    DataRow row = (DataRow)gv.Rows[e.RowIndex].Tag;
                    try {
                        System.Diagnostics.Process.Start("http://" + row["Host"]);
                    } catch {
                    }
                } else if (e.ColumnIndex == 4) {
                    if (AppData.SelectedPolicy.ReadOnly) {
                        App.MainForm.ProfileReadOnlyNotification();
                        return;
                    }
                    DataRow row = (DataRow)gv.Rows[e.RowIndex].Tag;
                    string host = Convert.ToString(row[1]);
                    if (!Convert.ToBoolean(row[3])) {
                        if (AppData.WhiteList.HostExist(host)) {
                            MessageForm.Show(string.Format(Properties.Resources.S200602, host), Properties.Resources.S200002, MessageFormIcon.Warning);
                            return;
                        }
                        AppData.BlackList.RemoveHost(host);
                        AppData.WhiteList.AddHost(host);
                        AppData.BlackList.Status = DbObjectEditStatus.Changed;
                        AppData.WhiteList.Status = DbObjectEditStatus.Changed;
                        AppData.SelectedPolicyChanged = true;
                        MessageForm.Show(string.Format(Properties.Resources.S200601, host), Properties.Resources.S200001, MessageFormIcon.Information);
                        return;
                    }
                    if (AppData.BlackList.HostExist(host)) {
                        MessageForm.Show(string.Format(Properties.Resources.S200604, host), Properties.Resources.S200002, MessageFormIcon.Warning);
                        return;
                    }
                    AppData.WhiteList.RemoveHost(host);
                    AppData.BlackList.AddHost(host);
                    AppData.BlackList.Status = DbObjectEditStatus.Changed;
                    AppData.WhiteList.Status = DbObjectEditStatus.Changed;
                    AppData.SelectedPolicyChanged = true;
                    MessageForm.Show(string.Format(Properties.Resources.S200603, host), Properties.Resources.S200001, MessageFormIcon.Information);
                }
                break;
            case 1:
                if (e.ColumnIndex == 0) {
                    DataRow row = (DataRow)gv.Rows[e.RowIndex].Tag;
                    try {
                        System.Diagnostics.Process.Start("http://" + row["Host"]);
                    } catch {
                    }
                }
                break;
            }
        }

        private void cbPeriods_SelectedIndexChanged(object sender, EventArgs e) {
            _selectedPeriod = (JournalPeriods)cbPeriods.SelectedIndex;
            if (!bwLoad.IsBusy) {
                ShowData();
            }
        }

        private JournalFilter GetFilter() {
            JournalFilter filter = new JournalFilter();
            switch (_selectedPeriod) {
            case JournalPeriods.Today:
                filter.BeginDate = DateTime.Today;
                filter.EndDate = DateTime.Now;
                break;
            case JournalPeriods.Yesterday:
                filter.BeginDate = DateTime.Today.AddDays(-1d);
                filter.EndDate = DateTime.Today;
                break;
            case JournalPeriods.CurrentWeek: {
                    int daysSinceMonday = ((int)DateTime.Today.DayOfWeek + 6) % 7;
                    filter.BeginDate = DateTime.Today.AddDays(-daysSinceMonday);
                    filter.EndDate = DateTime.Now;
                    break;
                }
            case JournalPeriods.LastWeek: {
                    int daysSinceMonday = ((int)DateTime.Today.DayOfWeek + 6) % 7;
                    filter.BeginDate = DateTime.Today.AddDays(-daysSinceMonday - 7);
                    filter.EndDate = DateTime.Today.AddDays(-daysSinceMonday);
                    break;
                }
            case JournalPeriods.CurrentMonth:
                filter.BeginDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                filter.EndDate = DateTime.Now;
                break;
            case JournalPeriods.LastMonth:
                filter.BeginDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
                filter.EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                break;
            }
            filter.Source = _source;
            filter.User = _user;
            return filter;
        }

        private void bClear_Click(object sender, EventArgs e) {
            if (MessageForm.Show(Properties.Resources.S200700, Properties.Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes) {
                try {
                    FilterClass filterClass = new FilterClass();
                    filterClass.Init();
                    filterClass.ClearJournal();
                    gv.Rows.Clear();
                    pager.ItemsCount = 0;
                    filterClass.Disconect();
                } catch (FilterException ex) {
                    GateClient.SendErrorReport(AppData.FilterGuid, ex.Message, App.GetErrorReportMessage(ex), "Отправка отчета без уведомления", AppData.FilterType, AppData.FilterVersion);
                    MessageForm.Show(Properties.Resources.S200701, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
                }
            }
        }

        private void WhiteList_HostListChanged(object sender, EventArgs e) {
            if (this.Parent == null) {
                _isRefreshRequired = true;
            }
        }

        private void BlackList_HostListChanged(object sender, EventArgs e) {
            if (this.Parent == null) {
                _isRefreshRequired = true;
            }
        }

        private void BindData(DataSet source) {
            gv.Rows.Clear();
            gv.Columns.Clear();
            switch (cs.CheckedIndex) {
            case 0: {
                    ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn userColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
                    userColumn.HeaderText = Properties.Resources.S900906;
                    userColumn.Width = 120;
                    userColumn.ValueType = typeof(string);
                    DataGridViewLinkColumn hostColumn = new DataGridViewLinkColumn();
                    hostColumn.HeaderText = Properties.Resources.S900900;
                    hostColumn.Width = 200;
                    hostColumn.ValueType = typeof(string);
                    hostColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                    ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn timeColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
                    timeColumn.HeaderText = Properties.Resources.S900901;
                    timeColumn.Width = 190;
                    timeColumn.ValueType = typeof(DateTime);
                    ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn stateColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
                    stateColumn.HeaderText = Properties.Resources.S900902;
                    stateColumn.Width = 100;
                    stateColumn.ValueType = typeof(string);
                    stateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    DataGridViewLinkColumn actionColumn = new DataGridViewLinkColumn();
                    actionColumn.HeaderText = Properties.Resources.S900903;
                    actionColumn.Width = 100;
                    actionColumn.ValueType = typeof(string);
                    actionColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn categoriesColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
                    categoriesColumn.HeaderText = Properties.Resources.S900904;
                    categoriesColumn.Width = 280;
                    categoriesColumn.ValueType = typeof(string);
                    categoriesColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gv.Columns.AddRange(new DataGridViewColumn[] { userColumn, hostColumn, timeColumn, stateColumn, actionColumn, categoriesColumn });
                    // Mono sets a link column's colours only once it is in a grid.
                    hostColumn.TrackVisitedState = false;
                    hostColumn.LinkColor = Color.RoyalBlue;
                    actionColumn.VisitedLinkColor = Color.Silver;
                    JournalFilter filter = GetFilter();
                    if (filter.BeginDate > filter.EndDate) {
                        MessageForm.Show(Properties.Resources.S200600, Properties.Resources.S200005, MessageFormIcon.Warning);
                        return;
                    }
                    if (source != null && source.Tables["Domains"] != null) {
                        foreach (DataRow row in source.Tables["Domains"].Rows) {
                            bool accessed = (bool)row["Accessed"];
                            gv.Rows.Add(new object[] { row["User"], row["Host"], row["RequestTime"], accessed ? Properties.Resources.S900907 : Properties.Resources.S900908, accessed ? Properties.Resources.S900909 : Properties.Resources.S900910, row["CategoryNames"] });
                            gv.Rows[gv.RowCount - 1].Tag = row;
                            DataGridViewLinkCell actionCell = (DataGridViewLinkCell)gv.Rows[gv.RowCount - 1].Cells[4];
                            string host = Convert.ToString(row["Host"]);
                            if (accessed) {
                                actionCell.LinkColor = AppData.BlackList.HostExist(host) ? Color.Silver : Color.Red;
                            } else {
                                actionCell.LinkColor = AppData.WhiteList.HostExist(host) ? Color.Silver : Color.Green;
                            }
                        }
                        gv.Sort(gv.Columns[2], System.ComponentModel.ListSortDirection.Descending);
                    }
                    break;
                }
            case 1: {
                    DataGridViewLinkColumn hostColumn = new DataGridViewLinkColumn();
                    hostColumn.HeaderText = Properties.Resources.S900900;
                    hostColumn.Width = 466;
                    hostColumn.ValueType = typeof(string);
                    hostColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                    ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn countColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
                    countColumn.HeaderText = Properties.Resources.S900905;
                    countColumn.Width = 140;
                    countColumn.ValueType = typeof(int);
                    ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn categoriesColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
                    categoriesColumn.HeaderText = Properties.Resources.S900904;
                    categoriesColumn.Width = 360;
                    categoriesColumn.ValueType = typeof(string);
                    categoriesColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gv.Columns.AddRange(new DataGridViewColumn[] { hostColumn, countColumn, categoriesColumn });
                    hostColumn.TrackVisitedState = false;
                    hostColumn.LinkColor = Color.RoyalBlue;
                    JournalFilter filter = GetFilter();
                    if (filter.BeginDate > filter.EndDate) {
                        MessageForm.Show(Properties.Resources.S200600, Properties.Resources.S200005, MessageFormIcon.Warning);
                        return;
                    }
                    if (source != null && source.Tables["Domains"] != null) {
                        foreach (DataRow row in source.Tables["Domains"].Rows) {
                            gv.Rows.Add(new object[] { row["Host"], row["Count"], row["CategoryNames"] });
                            gv.Rows[gv.RowCount - 1].Tag = row;
                        }
                        gv.Sort(gv.Columns[1], System.ComponentModel.ListSortDirection.Descending);
                    }
                    break;
                }
            }
            pager.ItemsCount = gv.RowCount;
            pager.PageNumber = 1;
            ShowPage(pager, EventArgs.Empty);
            if (source != null && source.Tables["Traffic"] != null) {
                JournalFilter filter = GetFilter();
                trafficPlot.LogicalFrameXMin = 0d;
                trafficPlot.LogicalFrameXMax = (double)(filter.EndDate - filter.BeginDate).Ticks;
                uint maxValue = 0u;
                DateTime firstDate = DateTime.MaxValue;
                DateTime lastDate = DateTime.MinValue;
                SortedList<double, double> inPoints = new SortedList<double, double>();
                SortedList<double, double> outPoints = new SortedList<double, double>();
                foreach (DataRow row in source.Tables["Traffic"].Rows) {
                    DateTime date = (DateTime)row["Date"];
                    uint inValue = (uint)row["In"];
                    uint outValue = (uint)row["Out"];
                    double x = (double)(date - filter.BeginDate).Ticks;
                    if (!inPoints.ContainsKey(x)) {
                        inPoints.Add(x, inValue);
                    } else {
                        inPoints[x] = inPoints[x] + inValue;
                    }
                    if (!outPoints.ContainsKey(x)) {
                        outPoints.Add(x, outValue);
                    } else {
                        outPoints[x] = outPoints[x] + outValue;
                    }
                    maxValue = Math.Max(Math.Max(inValue, outValue), maxValue);
                    firstDate = date < firstDate ? date : firstDate;
                    lastDate = date > lastDate ? date : lastDate;
                }
                if (firstDate != DateTime.MaxValue) {
                    inPoints.Add((double)(firstDate.AddHours(-1d) - filter.BeginDate).Ticks, 0d);
                    outPoints.Add((double)(firstDate.AddHours(-1d) - filter.BeginDate).Ticks, 0d);
                    inPoints.Add((double)(lastDate.AddHours(1d) - filter.BeginDate).Ticks, 0d);
                    outPoints.Add((double)(lastDate.AddHours(1d) - filter.BeginDate).Ticks, 0d);
                }
                _inTraffic = 0d;
                foreach (double value in inPoints.Values) {
                    _inTraffic += value;
                }
                _outTraffic = 0d;
                foreach (double value in outPoints.Values) {
                    _outTraffic += value;
                }
                trafficPlot.LogicalFrameYMax = maxValue < 100u ? 100u : maxValue;
                trafficPlot.Items[0].DataSet = new GraphIt.Plots.DataSets.DiscretePlotDataSet(inPoints.Keys, inPoints.Values, GraphIt.Plots.DataSets.InterpolationType.Linear);
                trafficPlot.Items[1].DataSet = new GraphIt.Plots.DataSets.DiscretePlotDataSet(outPoints.Keys, outPoints.Values, GraphIt.Plots.DataSets.InterpolationType.Linear);
                trafficPlot.Redraw();
            }
        }

        /// <summary>
        /// Shows only the rows of the pager's page, in the grid's current order.
        /// </summary>
        private void ShowPage(object sender, EventArgs e) {
            int first = (pager.PageNumber - 1) * pager.PageItems;
            gv.CurrentCell = null;
            foreach (DataGridViewRow row in gv.Rows) {
                row.Visible = row.Index >= first && row.Index < first + pager.PageItems;
            }
            if (first < gv.RowCount) {
                gv.FirstDisplayedScrollingRowIndex = first;
            }
        }

        private void bwLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            if (!_isHostListChangedSubscribed) {
                AppData.BlackList.HostListChanged += new EventHandler(BlackList_HostListChanged);
                AppData.WhiteList.HostListChanged += new EventHandler(WhiteList_HostListChanged);
                _isHostListChangedSubscribed = true;
            }
            JournalFilter filter = GetFilter();
            if (filter.BeginDate <= filter.EndDate) {
                try {
                    AppData.Journal.ClearCache();
                    DataTable domains = cs.CheckedIndex == 0 ? AppData.Journal.GetRecords(filter) : AppData.Journal.GetMostVisited(filter);
                    DataTable traffic = AppData.Journal.GetTraffic(filter);
                    domains.TableName = "Domains";
                    traffic.TableName = "Traffic";
                    DataSet data = new DataSet();
                    data.Tables.AddRange(new DataTable[] { domains, traffic });
                    e.Result = data;
                } catch (FilterException ex) {
                    GateClient.SendErrorReport(AppData.FilterGuid, ex.Message, App.GetErrorReportMessage(ex), "Отправка отчета без уведомления", AppData.FilterType, AppData.FilterVersion);
                    MessageForm.Show(Properties.Resources.S200701, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
                }
            }
        }

        private void bwLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            gv.Visible = true;
            pLoading.Visible = false;
            cbSources.Enabled = cbUsers.Enabled = cbPeriods.Enabled = bShow.Enabled = cbAll.Enabled = cbTopVisited.Enabled = bClear.Enabled = true;
            List<string> sources = new List<string>(AppData.Journal.GetDomains());
            sources.Insert(0, Properties.Resources.S900606);
            BindingSource binding = new BindingSource();
            binding.DataSource = sources;
            if (sources.Contains(_source)) {
                binding.Position = sources.IndexOf(_source);
            }
            cbSources.DataSource = binding;
            this.Cursor = Cursors.Default;
            BindData(e.Result as DataSet);
        }

        private void JournalTab_ParentChanged(object sender, EventArgs e) {
            if (this.Parent == null) {
                return;
            }
            if (_isRefreshRequired && !bwLoad.IsBusy) {
                ShowData();
                _isRefreshRequired = false;
            }
        }

        private void cbSources_SelectedIndexChanged(object sender, EventArgs e) {
            string selectedSource = cbSources.SelectedIndex <= 0 ? null : (string)cbSources.SelectedItem;
            string previousUser = _user;
            List<string> users = cbSources.SelectedIndex == 0 ? new List<string>() : new List<string>(AppData.Journal.GetUsers((string)cbSources.SelectedItem));
            users.Insert(0, Properties.Resources.S900606);
            BindingSource binding = new BindingSource();
            binding.DataSource = users;
            if (_source == selectedSource && users.Contains(_user)) {
                binding.Position = users.IndexOf(_user);
            }
            cbUsers.DataSource = binding;
            if (_source != selectedSource) {
                _source = selectedSource;
                if (previousUser == null) {
                    try {
                        JournalFilter filter = GetFilter();
                        if (filter.BeginDate <= filter.EndDate) {
                            DataTable domains = cs.CheckedIndex == 0 ? AppData.Journal.GetRecords(filter) : AppData.Journal.GetMostVisited(filter);
                            DataTable traffic = AppData.Journal.GetTraffic(filter);
                            domains.TableName = "Domains";
                            traffic.TableName = "Traffic";
                            DataSet data = new DataSet();
                            data.Tables.Add(domains);
                            data.Tables.Add(traffic);
                            BindData(data);
                        }
                    } catch (FilterException ex) {
                        GateClient.SendErrorReport(AppData.FilterGuid, ex.Message, App.GetErrorReportMessage(ex), "Отправка отчета без уведомления", AppData.FilterType, AppData.FilterVersion);
                        MessageForm.Show(Properties.Resources.S200701, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
                    }
                }
            }
            cbUsers.Enabled = _source != null;
        }

        private void cbUsers_SelectedIndexChanged(object sender, EventArgs e) {
            string selectedUser = cbUsers.SelectedIndex <= 0 ? null : (string)cbUsers.SelectedItem;
            if (selectedUser != _user) {
                _user = selectedUser;
                JournalFilter filter = GetFilter();
                if (filter.BeginDate <= filter.EndDate && !bwLoad.IsBusy) {
                    ShowData();
                }
            }
        }

        private void JournalTab_VisibleChanged(object sender, EventArgs e) {
            if (!this.Visible && bwLoad.IsBusy) {
                bwLoad.CancelAsync();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalTab));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cs = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.cbAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.cbTopVisited = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.cbDownloads = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.pGrid = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.pLoading = new DoubleBufferPanel();
            this.ll1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ll0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbIL = new System.Windows.Forms.PictureBox();
            this.gv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.trafficPlot = new TrafficPlotControl();
            this.pager = new Pager();
            this.bwLoad = new System.ComponentModel.BackgroundWorker();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbUsers = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbSources = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbPeriods = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.bClear = new FenceButton();
            this.bShow = new FenceButton();
            this.uControl = new ControlPanel();
            ((System.ComponentModel.ISupportInitialize)(this.cs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pGrid)).BeginInit();
            this.pGrid.SuspendLayout();
            this.pLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trafficPlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriods)).BeginInit();
            this.SuspendLayout();
            // 
            // l0
            // 
            resources.ApplyResources(this.l0, "l0");
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l0.Values.ExtraText = resources.GetString("l0.Values.ExtraText");
            this.l0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l0.Values.ImageTransparentColor")));
            this.l0.Values.Text = resources.GetString("l0.Values.Text");
            // 
            // cs
            // 
            this.cs.CheckButtons.Add(this.cbAll);
            this.cs.CheckButtons.Add(this.cbTopVisited);
            this.cs.CheckButtons.Add(this.cbDownloads);
            this.cs.CheckedButton = this.cbAll;
            this.cs.CheckedButtonChanged += new System.EventHandler(this.cs_CheckedButtonChanged);
            // 
            // cbAll
            // 
            resources.ApplyResources(this.cbAll, "cbAll");
            this.cbAll.Checked = true;
            this.cbAll.Name = "cbAll";
            this.cbAll.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.cbAll.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbAll.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbAll.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.cbAll.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbAll.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbAll.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbAll.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbAll.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbAll.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbAll.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbAll.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbAll.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbAll.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbAll.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbAll.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbAll.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbAll.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbAll.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbAll.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbAll.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbAll.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAll.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.cbAll.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbAll.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbAll.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.cbAll.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbAll.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbAll.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.cbAll.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbAll.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbAll.Values.ExtraText = resources.GetString("cbAll.Values.ExtraText");
            this.cbAll.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbAll.Values.ImageTransparentColor")));
            this.cbAll.Values.Text = resources.GetString("cbAll.Values.Text");
            // 
            // cbTopVisited
            // 
            resources.ApplyResources(this.cbTopVisited, "cbTopVisited");
            this.cbTopVisited.Name = "cbTopVisited";
            this.cbTopVisited.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbTopVisited.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbTopVisited.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.cbTopVisited.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbTopVisited.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbTopVisited.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbTopVisited.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbTopVisited.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbTopVisited.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbTopVisited.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbTopVisited.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbTopVisited.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbTopVisited.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbTopVisited.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbTopVisited.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbTopVisited.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbTopVisited.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbTopVisited.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbTopVisited.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbTopVisited.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbTopVisited.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbTopVisited.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbTopVisited.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.cbTopVisited.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbTopVisited.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbTopVisited.Values.ExtraText = resources.GetString("cbTopVisited.Values.ExtraText");
            this.cbTopVisited.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbTopVisited.Values.ImageTransparentColor")));
            this.cbTopVisited.Values.Text = resources.GetString("cbTopVisited.Values.Text");
            // 
            // cbDownloads
            // 
            resources.ApplyResources(this.cbDownloads, "cbDownloads");
            this.cbDownloads.Name = "cbDownloads";
            this.cbDownloads.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.cbDownloads.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbDownloads.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbDownloads.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.cbDownloads.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbDownloads.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbDownloads.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbDownloads.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbDownloads.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbDownloads.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbDownloads.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbDownloads.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbDownloads.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbDownloads.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbDownloads.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbDownloads.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.cbDownloads.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbDownloads.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.cbDownloads.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbDownloads.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbDownloads.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbDownloads.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbDownloads.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.cbDownloads.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbDownloads.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbDownloads.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.cbDownloads.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbDownloads.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbDownloads.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.cbDownloads.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cbDownloads.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.cbDownloads.Values.ExtraText = resources.GetString("cbDownloads.Values.ExtraText");
            this.cbDownloads.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbDownloads.Values.ImageTransparentColor")));
            this.cbDownloads.Values.Text = resources.GetString("cbDownloads.Values.Text");
            // 
            // pGrid
            // 
            resources.ApplyResources(this.pGrid, "pGrid");
            this.pGrid.Controls.Add(this.beLeft);
            this.pGrid.Controls.Add(this.beRight);
            this.pGrid.Controls.Add(this.beBottom);
            this.pGrid.Controls.Add(this.beTop);
            this.pGrid.Controls.Add(this.pLoading);
            this.pGrid.Controls.Add(this.gv);
            this.pGrid.Controls.Add(this.trafficPlot);
            this.pGrid.Name = "pGrid";
            this.pGrid.StateCommon.Color1 = System.Drawing.Color.White;
            this.pGrid.StateCommon.Color2 = System.Drawing.Color.White;
            this.pGrid.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            // 
            // beLeft
            // 
            resources.ApplyResources(this.beLeft, "beLeft");
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beLeft.StateCommon.Width = 2;
            // 
            // beRight
            // 
            resources.ApplyResources(this.beRight, "beRight");
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beRight.StateCommon.Width = 2;
            // 
            // beBottom
            // 
            resources.ApplyResources(this.beBottom, "beBottom");
            this.beBottom.Name = "beBottom";
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beBottom.StateCommon.Width = 2;
            // 
            // beTop
            // 
            resources.ApplyResources(this.beTop, "beTop");
            this.beTop.Name = "beTop";
            this.beTop.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beTop.StateCommon.Width = 2;
            // 
            // pLoading
            // 
            resources.ApplyResources(this.pLoading, "pLoading");
            this.pLoading.Controls.Add(this.ll1);
            this.pLoading.Controls.Add(this.ll0);
            this.pLoading.Controls.Add(this.pbIL);
            this.pLoading.Name = "pLoading";
            // 
            // ll1
            // 
            resources.ApplyResources(this.ll1, "ll1");
            this.ll1.Name = "ll1";
            this.ll1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.ll1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ll1.Values.ExtraText = resources.GetString("ll1.Values.ExtraText");
            this.ll1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("ll1.Values.ImageTransparentColor")));
            this.ll1.Values.Text = resources.GetString("ll1.Values.Text");
            // 
            // ll0
            // 
            resources.ApplyResources(this.ll0, "ll0");
            this.ll0.Name = "ll0";
            this.ll0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.ll0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ll0.Values.ExtraText = resources.GetString("ll0.Values.ExtraText");
            this.ll0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("ll0.Values.ImageTransparentColor")));
            this.ll0.Values.Text = resources.GetString("ll0.Values.Text");
            // 
            // pbIL
            // 
            resources.ApplyResources(this.pbIL, "pbIL");
            this.pbIL.BackColor = System.Drawing.Color.White;
            this.pbIL.BackgroundImage = global::Fence.Properties.Resources.I_LOADING;
            this.pbIL.Name = "pbIL";
            this.pbIL.TabStop = false;
            // 
            // gv
            // 
            resources.ApplyResources(this.gv, "gv");
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.gv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.gv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gv.HideOuterBorders = true;
            this.gv.MultiSelect = false;
            this.gv.Name = "gv";
            this.gv.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.gv.ReadOnly = true;
            this.gv.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.gv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gv.RowTemplate.Height = 26;
            this.gv.RowTemplate.ReadOnly = true;
            this.gv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv.ShowCellErrors = false;
            this.gv.ShowEditingIcon = false;
            this.gv.ShowRowErrors = false;
            this.gv.StandardTab = true;
            this.gv.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.gv.StateCommon.Background.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.gv.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.gv.StateCommon.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.gv.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.gv.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.Black;
            this.gv.StateCommon.DataCell.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gv.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.gv.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.gv.StateCommon.HeaderColumn.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.gv.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.White;
            this.gv.StateCommon.HeaderColumn.Border.Color2 = System.Drawing.Color.White;
            this.gv.StateCommon.HeaderColumn.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.gv.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.gv.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
            this.gv.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gv.StateCommon.HeaderColumn.Content.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.gv.StateNormal.DataCell.Border.Color1 = System.Drawing.Color.White;
            this.gv.StateNormal.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.gv.StateNormal.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.gv.StateNormal.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.gv.StateNormal.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.gv.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gv.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.WhiteSmoke;
            this.gv.StateSelected.DataCell.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.gv.StateSelected.DataCell.Border.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gv.StateSelected.DataCell.Border.Color2 = System.Drawing.Color.WhiteSmoke;
            this.gv.StateSelected.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.gv.StateSelected.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.gv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellContentClick);
            this.gv.Sorted += new System.EventHandler(this.ShowPage);
            // 
            // trafficPlot
            // 
            resources.ApplyResources(this.trafficPlot, "trafficPlot");
            this.trafficPlot.BottomMargin = 10;
            this.trafficPlot.EnableMousePan = true;
            this.trafficPlot.EnableMouseZoom = true;
            this.trafficPlot.FitLogicalFrameHeight = false;
            this.trafficPlot.LeftMargin = 10;
            this.trafficPlot.LogicalFrameXMax = 10;
            this.trafficPlot.LogicalFrameXMin = 0;
            this.trafficPlot.LogicalFrameYMax = 10;
            this.trafficPlot.LogicalFrameYMin = 0;
            this.trafficPlot.MouseButtonsToPan = System.Windows.Forms.MouseButtons.Right;
            this.trafficPlot.MouseZoomFactor = 1.1D;
            this.trafficPlot.Name = "trafficPlot";
            this.trafficPlot.RightMargin = 10;
            this.trafficPlot.TabStop = false;
            this.trafficPlot.TopMargin = 10;
            // 
            // bwLoad
            // 
            this.bwLoad.WorkerSupportsCancellation = true;
            this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
            this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
            // 
            // l4
            // 
            resources.ApplyResources(this.l4, "l4");
            this.l4.Name = "l4";
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l4.Values.ExtraText = resources.GetString("l4.Values.ExtraText");
            this.l4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l4.Values.ImageTransparentColor")));
            this.l4.Values.Text = resources.GetString("l4.Values.Text");
            // 
            // cbUsers
            // 
            resources.ApplyResources(this.cbUsers, "cbUsers");
            this.cbUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsers.DropDownWidth = 121;
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbUsers.SelectedIndexChanged += new System.EventHandler(this.cbUsers_SelectedIndexChanged);
            this.cbUsers.StateCommon.ComboBox.Content.Color1 = System.Drawing.Color.Black;
            this.cbUsers.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbUsers.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbUsers.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cbSources
            // 
            resources.ApplyResources(this.cbSources, "cbSources");
            this.cbSources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSources.DropDownWidth = 121;
            this.cbSources.Name = "cbSources";
            this.cbSources.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbSources.SelectedIndexChanged += new System.EventHandler(this.cbSources_SelectedIndexChanged);
            this.cbSources.StateCommon.ComboBox.Content.Color1 = System.Drawing.Color.Black;
            this.cbSources.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbSources.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbSources.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l5
            // 
            resources.ApplyResources(this.l5, "l5");
            this.l5.Name = "l5";
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l5.Values.ExtraText = resources.GetString("l5.Values.ExtraText");
            this.l5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l5.Values.ImageTransparentColor")));
            this.l5.Values.Text = resources.GetString("l5.Values.Text");
            // 
            // cbPeriods
            // 
            resources.ApplyResources(this.cbPeriods, "cbPeriods");
            this.cbPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriods.DropDownWidth = 121;
            this.cbPeriods.Items.AddRange(new object[] {
            resources.GetString("cbPeriods.Items"),
            resources.GetString("cbPeriods.Items1"),
            resources.GetString("cbPeriods.Items2"),
            resources.GetString("cbPeriods.Items3"),
            resources.GetString("cbPeriods.Items4"),
            resources.GetString("cbPeriods.Items5")});
            this.cbPeriods.Name = "cbPeriods";
            this.cbPeriods.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbPeriods.SelectedIndexChanged += new System.EventHandler(this.cbPeriods_SelectedIndexChanged);
            this.cbPeriods.StateCommon.ComboBox.Content.Color1 = System.Drawing.Color.Black;
            this.cbPeriods.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbPeriods.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbPeriods.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // bClear
            // 
            resources.ApplyResources(this.bClear, "bClear");
            this.bClear.Name = "bClear";
            this.bClear.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bClear.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bClear.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bClear.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bClear.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bClear.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bClear.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bClear.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bClear.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bClear.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bClear.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bClear.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bClear.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bClear.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bClear.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bClear.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bClear.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bClear.Values.ExtraText = resources.GetString("bClear.Values.ExtraText");
            this.bClear.Values.Image = global::Fence.Properties.Resources.I_TRASH;
            this.bClear.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bClear.Values.ImageTransparentColor")));
            this.bClear.Values.Text = resources.GetString("bClear.Values.Text");
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // bShow
            // 
            resources.ApplyResources(this.bShow, "bShow");
            this.bShow.Name = "bShow";
            this.bShow.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bShow.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bShow.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bShow.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bShow.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bShow.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bShow.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bShow.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bShow.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bShow.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bShow.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bShow.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bShow.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bShow.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bShow.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bShow.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bShow.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bShow.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bShow.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bShow.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bShow.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bShow.Values.ExtraText = resources.GetString("bShow.Values.ExtraText");
            this.bShow.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bShow.Values.ImageTransparentColor")));
            this.bShow.Values.Text = resources.GetString("bShow.Values.Text");
            this.bShow.Click += new System.EventHandler(this.bShow_Click);
            // 
            // uControl
            // 
            this.uControl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uControl, "uControl");
            this.uControl.Name = "uControl";
            // 
            // pager
            // 
            resources.ApplyResources(this.pager, "pager");
            this.pager.Name = "pager";
            // GetJournal reads at most 1000 rows and the pager has ten buttons.
            this.pager.PageItems = 100;
            this.pager.PageChanged += new System.EventHandler<PageChangedEventArgs>(this.ShowPage);
            // 
            // JournalTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbPeriods);
            this.Controls.Add(this.cbSources);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.bClear);
            this.Controls.Add(this.pGrid);
            this.Controls.Add(this.cbDownloads);
            this.Controls.Add(this.cbTopVisited);
            this.Controls.Add(this.cbAll);
            this.Controls.Add(this.bShow);
            this.Controls.Add(this.uControl);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.l0);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pbHelp_Click);
            this.Name = "JournalTab";
            this.ParentChanged += new System.EventHandler(this.JournalTab_ParentChanged);
            this.Load += new System.EventHandler(this.JournalTab_Load);
            this.VisibleChanged += new System.EventHandler(this.JournalTab_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pGrid)).EndInit();
            this.pGrid.ResumeLayout(false);
            this.pGrid.PerformLayout();
            this.pLoading.ResumeLayout(false);
            this.pLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trafficPlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
