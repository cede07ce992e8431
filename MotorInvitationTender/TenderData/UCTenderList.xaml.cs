/*
 * Shows the logged-in user's bid list and opens the bid file make window for a chosen row.
 * Choosing a row stores the row, its evaluation items and reset step and signature flags in
 * CommonAttributes. It then picks a single or double envelope template and opens it in a modal
 * window. The list re-queries whenever ModalWindowQuery is raised, until the control unloads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Motor.Communal;
using Motor.Services;

namespace Motor.TenderData
{
    /// <summary>
    /// 投标列表:登录用户的投标标段
    /// </summary>
    public partial class UCTenderList : UserControl
    {
        private GpWsBidApplyMakeBidFileQueryBO gpWsBidApplyMakeBidFileQueryBO = new GpWsBidApplyMakeBidFileQueryBO();

        public UCTenderList()
        {
            InitializeComponent();
            //确认投标后刷新列表
            NoticeEventHelper.ModalWindowQuery += Query;
            // Unsubscribing on unload stops a list that is no longer shown from re-querying on
            // later events.
            this.Unloaded += (sender, e) => NoticeEventHelper.ModalWindowQuery -= Query;
            Query();
        }

        /// <summary>
        /// 查询投标列表
        /// </summary>
        private void Query()
        {
            try
            {
                int total;
                // An empty query model is sent, so no filter fields are set; the total comes back
                // through the out parameter.
                dgTender.ItemsSource = gpWsBidApplyMakeBidFileQueryBO.GetListByPage(CommonAttributes.userLogin.token, new Motor.Model.GpWsBidApplyMakeBidFileQueryBO(), out total);
                tbkTotal.Text = "共 " + total + " 条";
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("查询失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 制作投标文件:有第一、第二信封评审项的标段用双信封模板
        /// </summary>
        private void BtnMake_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The row comes from the clicked element's DataContext, the grid row the button
                // sits in.
                Motor.Model.GpWsBidApplyMakeBidFileQueryBO row = (Motor.Model.GpWsBidApplyMakeBidFileQueryBO)((FrameworkElement)sender).DataContext;
                CommonAttributes.parmaterModel = row;
                CommonAttributes.evalList = new GpEvalInfoGetBO().GetList(CommonAttributes.userLogin.token, row.gsId);
                // Resetting the step and both signed flags keeps a previously opened section's
                // progress from carrying over to this one.
                CommonAttributes.TenderFileState = 0;
                CommonAttributes.isFirstBidFileSignState = false;
                CommonAttributes.isSecondBidFileSignState = false;

                Grid gridTenderHeader = new Grid();
                UserControl template;
                // For example, items with sealNo 0 and 2 pick the double envelope template; any
                // other sealNo values, or no items at all, pick the single one.
                if (CommonAttributes.evalList.Any(o => o.sealNo == 1 || o.sealNo == 2))
                {
                    template = new Motor.TenderFileMake.DoubleEnvelopeFileMake.UCTenderFileTemplate(gridTenderHeader);
                }
                else
                {
                    template = new Motor.TenderFileMake.FileMake.UCTenderFileTemplate(gridTenderHeader);
                }
                DockPanel panel = new DockPanel();
                DockPanel.SetDock(gridTenderHeader, Dock.Top);
                panel.Children.Add(gridTenderHeader);
                // Added last, the template fills the space under the header, because a DockPanel
                // fills with its last child by default.
                panel.Children.Add(template);
                NoticeEventHelper.WindowsModalAysn(new UserControl { Content = panel }, "投标文件制作 - " + row.gsName);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("打开投标文件制作失败：" + ex.Message, "提示");
            }
        }
    }
}
