/*
 * Loads, edits and submits the price data of the electronic bid letter in a dialog. Initialize
 * runs through InitializeCommand and does the loading: it fetches the price-unit list and the
 * project's control price, builds the controlPrice text, loads the bid letter into model, turns
 * its tax rate into a percentage, and narrows dropList to the units that fit the letter's selUnit.
 * The view binds to model, dropList, controlPrice and paymentTypeList, and PropertyChanged tells
 * it when they change. Save checks model, sends a converted copy through SetTenderData and closes
 * the window. Cancel closes the window without submitting. Both of them set isSuccess.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel
{
    public class SetTenderDataViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Becomes true only when the submit call in Save reports success. Cancel and a failed
        /// submit set it to false.
        /// </summary>
        public bool isSuccess = false;
        /// <summary>
        /// These instances are used only to call their methods, which fetch the price units, the
        /// bid letter and the control price, and submit the letter.
        /// </summary>
        Services.GpGetpriceList gpGetpriceList = new Services.GpGetpriceList();
        Services.GpWsBidPriceInfoDTO gpWsBidPriceInfoDTO = new Services.GpWsBidPriceInfoDTO();
        Services.GpTenderFileGetBO gpTenderFileGetBO = new Services.GpTenderFileGetBO();
        /// <summary>
        /// 构造
        /// </summary>
        public SetTenderDataViewModel()
        {
            InitializeCommand = new RelayCommand(Initialize);
            SaveCommand = new RelayCommand<Motor.Controls.WindowBase>(Save);
            CancelCommand = new RelayCommand<Motor.Controls.WindowBase>(Cancel);
            // Assigning an empty collection here makes the paymentTypeList getter fill in its
            // default entries the first time it is read.
            paymentTypeList = new ObservableCollection<DictionaryModels>();
        }

        GpWsBidPriceInfoDTO _model;
        public GpWsBidPriceInfoDTO model
        {
            get
            {
                return _model;
            }
            set
            {
                this._model = value;
                OnPropertyChanged("model");
            }
        }

        ObservableCollection<GpGetpriceList> _dropList;
        public ObservableCollection<GpGetpriceList> dropList
        {
            get
            {
                return _dropList;
            }
            set
            {
                this._dropList = value;
                OnPropertyChanged("dropList");
            }
        }

        string _controlPrice;
        public string controlPrice
        {
            get
            {
                return _controlPrice;
            }
            set
            {
                this._controlPrice = value;
                OnPropertyChanged("controlPrice");
            }
        }

        ObservableCollection<DictionaryModels> _paymentTypeList;
        public ObservableCollection<DictionaryModels> paymentTypeList
        {
            get
            {
                // A null or empty list is refilled with three fixed payment options, where Key 0
                // is the "please choose" prompt, so a read never returns an empty list.
                if (_paymentTypeList == null || _paymentTypeList.Count == 0)
                {
                    _paymentTypeList = new ObservableCollection<DictionaryModels>();
                    _paymentTypeList.Add(new DictionaryModels() { Key = 0, KeyValue = "请选择付款方式" });
                    _paymentTypeList.Add(new DictionaryModels() { Key = 1, KeyValue = "全面响应招标文件要求" });
                    _paymentTypeList.Add(new DictionaryModels() { Key = 2, KeyValue = "预付款+提货款" });
                }
                return _paymentTypeList;
            }
            set
            {
                this._paymentTypeList = value;
                OnPropertyChanged("paymentTypeList");
            }
        }

        Visibility _proVisibility;
        public Visibility proVisibility
        {
            get
            {
                return _proVisibility;
            }
            set
            {
                this._proVisibility = value;
                OnPropertyChanged("proVisibility");
            }
        }

        /// <summary>
        /// 初始化Command
        /// </summary>
        public RelayCommand InitializeCommand { get; private set; }
        /// <summary>
        /// 保存Command
        /// </summary>
        public RelayCommand<Motor.Controls.WindowBase> SaveCommand { get; private set; }
        /// <summary>
        /// 取消Command
        /// </summary>
        public RelayCommand<Motor.Controls.WindowBase> CancelCommand { get; private set; }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // An exception from any service call or any later step is logged and shown as a load
            // failure. Properties already set before the failure keep their values.
            try
            {
                //查询报价列表
                List<GpGetpriceList> Listgp = gpGetpriceList.GetListByAll(CommonAttributes.userLogin.token);

                //获取控制价信息
                GpTenderFileGetBO gpObj = gpTenderFileGetBO.GetModelBygsId(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gsId.Value);

                //赋值投标控制价
                if (gpObj.controlPrice == null || gpObj.controlPrice == 0.00M)
                {
                    // When the control price is null or zero, a fixed notice saying the project
                    // has no control price is shown instead of a number.
                    this.controlPrice = "该项目暂无投标控制价";
                }
                else
                {
                    // The unit name is looked up by controlPriceApuId in the full unit list,
                    // before it is filtered. The first match wins, and with no match the name
                    // stays empty and only the number is shown.
                    string strApuName = "";
                    foreach (GpGetpriceList obj in Listgp)
                    {
                        if (obj.apuId == gpObj.controlPriceApuId)
                        {
                            strApuName = obj.apuName;
                            break;
                        }
                    }
                    // Example: a control price of 1500000.00 with a matching unit 元 gives
                    // "1500000.00元", because decimal's ToString keeps the stored scale.
                    this.controlPrice = gpObj.controlPrice.ToString() + strApuName;
                }



                //获取电子投标函
                model = gpWsBidPriceInfoDTO.GetModelBycbaId(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);

                //如果有税率 转换为百分比  
                if (model.taxRate != null && model.taxRate != "")
                {
                    // The service stores the rate as a fraction, while the form edits it as a
                    // percentage, so "0.13" becomes "13.00". Save divides by 100 again. A
                    // non-numeric rate throws FormatException here and ends the load in the catch.
                    model.taxRate = (decimal.Parse(model.taxRate) * 100).ToString();
                }

                //判断投标函报价单位   0元  || 1 %
                if (model.selUnit == 0)
                {
                    // When selUnit is 0, only the 元 and 万元 units are kept. When it is 1, only % is
                    // kept. Any other value keeps the whole list.
                    Listgp = Listgp.FindAll(o =>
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
                    Listgp = Listgp.FindAll(o => o.apuName == "%");
                }


                if (Listgp != null)
                {
                    dropList = new ObservableCollection<GpGetpriceList>(Listgp);
                }

                //去掉元
                GpGetpriceList objGp = dropList.Where(o => o.apuName == "元").FirstOrDefault();
                // 元 is removed after the filter above, so when selUnit is 0 only 万元 remains to
                // choose. If dropList was never assigned, the Where call above throws and the
                // catch reports it.
                if (objGp != null)
                    dropList.Remove(objGp);

                // When the bid letter has no unit yet, the model is replaced by an empty one that
                // keeps only gbaId, and the first remaining unit is chosen by default. First()
                // throws when dropList is empty, and the catch below logs and shows it.
                if (model.bidPriceApuId == null)
                {
                    model = new GpWsBidPriceInfoDTO();
                    model.gbaId = CommonAttributes.parmaterModel.gbaId;

                    if (model.bidPriceApuId == null)
                    {
                        model.bidPriceApuId = dropList.First().apuId;
                    }
                }
            }
            catch (Exception err)
            {
                // The failure is written to the error log and shown to the user. The dialog stays
                // open with whatever had loaded.
                HandleException.GetInstance().WriteError(err);
                MessageBox.Show("加载报价失败：" + err.Message, "提示");
            }
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="windowBase"></param>
        private void Save(Motor.Controls.WindowBase windowBase)
        {
            // decBidPrice serves only the parse check. decPrice holds the parsed tax percentage,
            // which is used again when the copy is built.
            decimal decBidPrice;
            decimal decPrice;
            try
            {
                // The bid price, its parse and the unit are checked first, and each failure
                // returns at once. A bidPriceApuId of 0 counts as no unit chosen.
                if (model.bidPrice == null)
                {
                    MessageBox.Show("请输入投标含税总价！", "提示");
                    return;
                }
                else
                {
                    if (!decimal.TryParse(model.bidPrice, out decBidPrice))
                    {
                        MessageBox.Show("请输入正确的投标含税总价！", "提示");
                        return;
                    }
                    else
                    {
                        if (model.bidPriceApuId == null || model.bidPriceApuId == 0)
                        {
                            MessageBox.Show("请选择报价单位！", "提示");
                            return;
                        }
                    }
                }

                // The remaining checks run in order and stop at the first failure, showing its
                // message and leaving the window open. An empty tax-rate string passes the null
                // test but then fails TryParse.
                if (model.taxRate == null)
                {
                    MessageBox.Show("请输入税率！", "提示");
                }
                else if (!decimal.TryParse(model.taxRate, out decPrice))
                {
                    MessageBox.Show("请输入正确的税率！", "提示");
                }
                else if (model.paymentType == null || model.paymentType == "")
                {
                    MessageBox.Show("请选择正确的付款方式！", "提示");
                }
                else if (model.dateOfDelivery == null || model.dateOfDelivery == "")
                {
                    MessageBox.Show("请输入交货期！", "提示");
                }
                else if (model.qualityGuaranteePeriod == null || model.qualityGuaranteePeriod == "")
                {
                    MessageBox.Show("请输入质保期！", "提示");
                }
                else
                {

                    // A Json.NET serialize and deserialize round trip creates a separate object.
                    // Because of that, converting the tax rate back to a fraction and clearing
                    // bidPriceApuName do not change what the form shows. For example, an entered
                    // 13 is sent as 0.13.
                    GpWsBidPriceInfoDTO saveModel = Newtonsoft.Json.JsonConvert.DeserializeObject<GpWsBidPriceInfoDTO>(Newtonsoft.Json.JsonConvert.SerializeObject(model));
                    saveModel.taxRate = (decPrice / 100).ToString();
                    saveModel.bidPriceApuName = null;

                    bool success = gpWsBidPriceInfoDTO.SetTenderData(CommonAttributes.userLogin.token, saveModel);
                    if (success)
                    {
                        isSuccess = true;
                        MessageBox.Show("提交成功！", "提示");
                    }
                    else
                    {
                        isSuccess = false;
                        MessageBox.Show("提交失败！", "提示");
                    }

                    // The window closes with DialogResult true whether the submit succeeded or
                    // not. isSuccess carries the actual outcome.
                    windowBase.DialogResult = true;
                    windowBase.Close();
                }
            }
            catch (Exception err)
            {
                // Exceptions from the copy or the submit are logged and shown, and the window
                // stays open.
                HandleException.GetInstance().WriteError(err);
                MessageBox.Show("设置失败，原因：" + err.Message, "提示");
            }
        }
        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="windowBase"></param>
        private void Cancel(Motor.Controls.WindowBase windowBase)
        {
            // Cancel also sets DialogResult to true, so only isSuccess tells a cancel apart from a
            // successful save.
            isSuccess = false;
            windowBase.DialogResult = true;
            windowBase.Close();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性通知
        /// </summary>
        /// <param name="propertyname">属性名称</param>
        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            // The event is raised only when a listener is attached, so properties can be set
            // before any binding exists.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
