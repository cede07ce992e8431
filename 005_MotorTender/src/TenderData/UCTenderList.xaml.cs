using System;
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
                dgTender.ItemsSource = gpWsBidApplyMakeBidFileQueryBO.GetListByPage(CommonAttributes.userLogin.token, new Motor.Model.GpWsBidApplyMakeBidFileQueryBO(), out total);
                tbkTotal.Text = "共 " + total + " 条";
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("查询失败：" + ex.Message, "提示");
            }
        }
    }
}
