/*
 * Backs the bid data form by loading price units, the lot's control price and the saved bid data
 * from services, then validating and submitting edits. Initialize builds the control price text,
 * turns the stored tax rate from a fraction into a percent, filters the unit drop-down by the
 * bid's selUnit, and starts a blank model when no unit is set. Save checks the fields in a fixed
 * order and sends a JSON copy with the tax rate turned back into a fraction. It then closes the
 * window with a true dialog result whether or not the server accepted the data, and isSuccess
 * tells the caller which; Cancel closes the same way with isSuccess false.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Model;
using Motor.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Motor.TenderFileMake.ViewModel
{
    /// <summary>
    /// 投标书设置取值VM
    /// </summary>
    public class SetTenderDataViewModel : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool isSuccess;

        /// <summary>
        /// Bound bid data; Initialize may replace it with a fresh instance, so bindings rely on the
        /// setter's change notice.
        /// </summary>
        private Model.GpWsBidPriceInfoDTO _model;
        /// <summary>
        /// 信息实体
        /// </summary>
        public Model.GpWsBidPriceInfoDTO model {
            get { return _model; }
            set { _model = value; OnPropertyChanged("model"); }
        }

        private ObservableCollection<Model.GpGetpriceList> _dropList;
        /// <summary>
        /// 报价单位下拉
        /// </summary>
        public ObservableCollection<Model.GpGetpriceList> dropList
        {
            get { return _dropList; }
            set { _dropList = value; OnPropertyChanged("dropList"); }
        }

        /// <summary>
        /// Display text only, built from the number and the unit name, and never parsed back.
        /// </summary>
        private string _controlPrice;
        /// <summary>
        /// 投标控制价
        /// </summary>
        public string controlPrice
        {
            get { return _controlPrice; }
            set { _controlPrice = value; OnPropertyChanged("controlPrice"); }
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        public System.Windows.RelayCommand InitializeCommand { get; private set; }
        /// <summary>
        /// 保存
        /// </summary>
        public System.Windows.RelayCommand<WindowBase> SaveCommand { get; private set; }
        /// <summary>
        /// 取消
        /// </summary>
        public System.Windows.RelayCommand<WindowBase> CancelCommand { get; private set; }

        /// <summary>
        /// 报价单位服务器连接
        /// </summary>
        Services.GpGetpriceList gpGetpriceList = new Services.GpGetpriceList();
        /// <summary>
        /// 投标数据设置服务器连接
        /// </summary>
        Services.GpWsBidPriceInfoDTO gpWsBidPriceInfoDTO = new Services.GpWsBidPriceInfoDTO();
        /// <summary>
        /// 标段收取服务器连接
        /// </summary>
        Services.GpTenderFileGetBO gpTenderFileGetBO = new Services.GpTenderFileGetBO();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SetTenderDataViewModel()
        {
            // The commands are created once here; Save and Cancel take the owning window as the
            // command parameter.
            InitializeCommand = new System.Windows.RelayCommand(Initialize);
            SaveCommand = new System.Windows.RelayCommand<WindowBase>(Save);
            CancelCommand = new System.Windows.RelayCommand<WindowBase>(Cancel);
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        public void Initialize()
        {
            try
            {
                //报价单位
                List<Model.GpGetpriceList> pricesList = gpGetpriceList.GetListByAll(CommonAttributes.userLogin.token);
                //标段信息
                Model.GpTenderFileGetBO tenderModel = gpTenderFileGetBO.GetModelBygsId(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gsId.Value);
                // A missing or zero control price shows a fixed notice instead of a number.
                if (!tenderModel.controlPrice.HasValue || tenderModel.controlPrice.Value == 0)
                {
                    controlPrice = "该项目暂无投标控制价";
                }
                else
                {
                    string price = "";
                    // Looks up the unit name for controlPriceApuId; with no match the number is
                    // shown alone, and for example 500000 with unit "万元" becomes "500000万元".
                    foreach (var item in pricesList)
                    {
                        if (item.apuId == tenderModel.controlPriceApuId)
                        {
                            price = item.apuName;
                            break;
                        }
                    }
                    controlPrice = tenderModel.controlPrice.ToString() + price;
                }
                //投标数据
                model = gpWsBidPriceInfoDTO.GetModelBycbaId(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                // The service stores the rate as a fraction; for example "0.13" becomes "13.00"
                // for display, and Save divides it by 100 again.
                if (model.taxRate != null && model.taxRate != "")
                {
                    model.taxRate = (decimal.Parse(model.taxRate) * 100).ToString();
                }
                // selUnit 0 keeps only the "元" and "万元" units, 1 keeps only "%", and any other
                // value keeps the whole list.
                if (model.selUnit == 0)
                {
                    //元/万元
                    pricesList = pricesList.FindAll(delegate(Model.GpGetpriceList o)
                    {
                        if (o.apuName == "元" || o.apuName == "万元")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    });
                }
                else if (model.selUnit == 1)
                {
                    //百分比
                    pricesList = pricesList.FindAll(o => o.apuName == "%");
                }

                if (pricesList != null)
                {
                    // A new collection is assigned so the setter raises the change notice for the
                    // drop-down.
                    dropList = new ObservableCollection<Model.GpGetpriceList>(pricesList);
                }


                // "元" is removed after filtering in every case, so for selUnit 0 only "万元"
                // remains.
                Model.GpGetpriceList gpGetprice = dropList.Where(o => o.apuName == "元").FirstOrDefault();
                if (gpGetprice != null)
                    dropList.Remove(gpGetprice);

                // With no saved unit, the loaded data is replaced by a new model holding just
                // gbaId and the first remaining unit; an empty list makes First throw, which the
                // catch reports as a load failure.
                if (model.bidPriceApuId == null)
                {
                    model = new Model.GpWsBidPriceInfoDTO();
                    model.gbaId = CommonAttributes.parmaterModel.gbaId;
                    if (model.bidPriceApuId == null)
                    {
                        model.bidPriceApuId = dropList.First().apuId;
                    }
                }


            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载报价失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="windowBase"></param>
        private void Save(WindowBase windowBase)
        {
            try
            {
                //投标总价校验
                decimal price;
                // Each check shows its message and returns, so only the first bad field is
                // reported; the price must parse as a decimal and a unit id of 0 counts as not
                // chosen, just like null.
                if (model.bidPrice == null)
                {
                    MessageBox.Show("请输入投标含税总价！", "提示");
                    return;
                }
                else if (!decimal.TryParse(model.bidPrice, out price))
                {
                    MessageBox.Show("请输入正确的投标含税总价！", "提示");
                    return;
                }
                else if (model.bidPriceApuId == null || model.bidPriceApuId == 0)
                {
                    MessageBox.Show("请选择报价单位！", "提示");
                    return;
                }

                //税率
                decimal taxRatedecimal;
                // The rate parsed here is reused below to build the fraction sent to the service.
                if (model.taxRate == null)
                {
                    MessageBox.Show("请输入税率！", "提示");
                    return;
                }
                else if (!decimal.TryParse(model.taxRate, out taxRatedecimal))
                {
                    MessageBox.Show("请输入正确的税率！", "提示");
                    return;
                }

                //付款方式
                if (model.paymentType == null || model.paymentType == "")
                {
                    MessageBox.Show("请选择正确的付款方式！", "提示");
                    return;
                }

                //交货期
                if (model.dateOfDelivery == null || model.dateOfDelivery == "")
                {
                    MessageBox.Show("请输入交货期！", "提示");
                    return;
                }

                //质保期
                if (model.qualityGuaranteePeriod == null || model.qualityGuaranteePeriod == "")
                {
                    MessageBox.Show("请输入质保期！", "提示");
                    return;
                }


                // The JSON round trip makes a separate copy, so dividing the tax rate and clearing
                // the unit name leave the bound model in the form unchanged; for example an entry
                // of 13 is sent as 0.13.
                Model.GpWsBidPriceInfoDTO subModel = JsonConvert.DeserializeObject<Model.GpWsBidPriceInfoDTO>(
                    JsonConvert.SerializeObject(model));
                subModel.taxRate = (taxRatedecimal / 100).ToString();
                subModel.bidPriceApuName = null;

                // The window closes after either outcome, and only isSuccess records whether the
                // service accepted the data.
                bool flag = gpWsBidPriceInfoDTO.SetTenderData(CommonAttributes.userLogin.token, subModel);
                if (flag)
                {
                    isSuccess = true;
                    MessageBox.Show("提交成功！", "提示");
                }
                else
                {
                    isSuccess = false;
                    MessageBox.Show("提交失败！", "提示");
                }
                windowBase.DialogResult = true;
                windowBase.Close();
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("设置失败，原因：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Cancel(WindowBase windowBase)
        {
            // Closes with a true dialog result as Save does, so isSuccess, not DialogResult, tells
            // the caller that nothing was submitted.
            isSuccess = false;
            windowBase.DialogResult = true;
            windowBase.Close();
        }

        #region INotifyPropertyChanged 成员

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; the setters above pass their own
        /// property names.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
    }
}
