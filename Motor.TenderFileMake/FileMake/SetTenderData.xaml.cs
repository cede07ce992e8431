/*
 * Window where a bid price and a tax rate are entered and derived figures are shown: the tax
 * portion, the price without tax, and uppercase Chinese wording of both prices. The constructor
 * makes a view model the DataContext. On load, its initialize command runs and then the helpers
 * recompute the text blocks from the current control values. Key-up and selection-change handlers
 * rerun the helpers. The no-tax wording must be computed after the no-tax price, because it reads
 * the text of tbNoTaxBidPrice.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Motor.Communal;
using Motor.Controls;
using Motor.Model;
using Motor.Services;
using Motor.TenderFileMake.ViewModel;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// SetTenderData.xaml 的交互逻辑
    /// </summary>
    public partial class SetTenderData : WindowBase
    {
        /// <summary>
        /// View model created once per window and used as DataContext; the Loaded handler relies on
        /// it to run initialization.
        /// </summary>
        SetTenderDataViewModel model;

        public SetTenderData()
        {
            InitializeComponent();
            model = new SetTenderDataViewModel();
            this.DataContext = model;
        }

        /// <summary>
        /// 初始化加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetTenderingPrice_Loaded(object sender, RoutedEventArgs e)
        {
            // Initialization runs before the helpers so they read the controls afterwards.
            // getNoTaxBidPrice is not called here, so the no-tax wording uses whatever
            // tbNoTaxBidPrice already shows.
            model.InitializeCommand.Execute(null);
            getRMBUpper();
            getTaxPrice();
            getNoTaxRMBUpper();

        }

        #region 方法

        /// <summary>
        /// Writes the uppercase wording of the entered bid price into tbRMBUpper, choosing the
        /// format from the selected price type. Unparsable input counts as 0 in the currency cases,
        /// and any conversion failure leaves the text empty.
        /// </summary>
        private void getRMBUpper()
        {
            decimal dmKey = 0;
            if (!decimal.TryParse(txtbidPrice.Text, out dmKey))
                dmKey = 0;
            // With no price type selected, nothing is written and the previous text stays.
            if (bidPriceApuId.SelectedValue == null)
                return;
            switch (bidPriceApuId.SelectedValue.ToString())
            {
                case "113239029851398143"://费率
                    dmKey = dmKey % 100;
                    try
                    {
                        // The rate wording is built from the raw text, not from dmKey. For
                        // "12.345" the integer part is 12 and the fraction is cut to "34", giving
                        // 百分之 + wording of 12 + 点 + wording of 34.
                        string priceText = txtbidPrice.Text.Trim();
                        int dotIndex = priceText.IndexOf(".");
                        if (dotIndex != -1)
                        {
                            string integerPart = priceText.Substring(0, dotIndex);
                            // Removing "integer." leaves the digits after the point. Text ending
                            // in a dot gives an empty fraction and takes the branch without 点.
                            string fractionPart = priceText.Replace(integerPart + ".", "");
                            if (fractionPart.Length > 2)
                            {//超过2位小数则截取
                                fractionPart = fractionPart.Substring(0, 2);
                            }
                            if (fractionPart == null || fractionPart == "")
                            {
                                tbRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(integerPart));
                            }
                            else
                            {
                                // A two-digit fraction starting with 0 gets 零 in front, because
                                // Convert.ToInt64 drops the leading zero: "12.05" yields 点零
                                // followed by the wording of 5.
                                tbRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(integerPart)) + "点" + (fractionPart.Length > 1 && fractionPart[0] == '0' ? "零" : "") + Utils.ToChineseNumber(Convert.ToInt64(fractionPart));
                            }
                        }
                        else
                        {
                            // Text without a point is converted whole; text such as letters throws
                            // and is caught below, clearing the wording.
                            tbRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(txtbidPrice.Text));
                        }
                    }
                    catch (System.Exception ex)
                    {
                        tbRMBUpper.Text = "";
                    }
                    break;
                case "113239029851398142"://专文-万元
                    // The amount is entered in ten-thousands, so 1.5 becomes 15000 before
                    // Utils.CmycurD formats it.
                    dmKey = dmKey * 10000;
                    try
                    {
                        tbRMBUpper.Text = Utils.CmycurD(dmKey);
                    }
                    catch (System.Exception ex)
                    {
                        tbRMBUpper.Text = "";
                    }
                    break;
                default://专文-元    
                    try
                    {
                        tbRMBUpper.Text = Utils.CmycurD(dmKey);
                    }
                    catch (System.Exception ex)
                    {
                        tbRMBUpper.Text = "";
                    }
                    break;
            }

        }

        /// <summary>
        /// 计算价格类型下拉选项变更时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bidPriceApuId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The price type only changes the wording; the no-tax price does not depend on it, so
            // getNoTaxBidPrice is not rerun here.
            getRMBUpper();
            getNoTaxRMBUpper();
            getTaxPrice();

        }

        /// <summary>
        /// 投标价格更改时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtbidPrice_KeyUp(object sender, KeyEventArgs e)
        {
            getRMBUpper();
            getTaxPrice();
            // getNoTaxBidPrice must run before getNoTaxRMBUpper, which reads the text it writes.
            getNoTaxBidPrice();
            getNoTaxRMBUpper();
        }

        /// <summary>
        /// 税率更改时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTaxRate_KeyUp(object sender, KeyEventArgs e)
        {
            getTaxPrice();
            getNoTaxBidPrice();
            getNoTaxRMBUpper();
        }

        /// <summary>
        /// Price without tax is the bid price minus the rounded tax, using the same formula as
        /// getTaxPrice. A bid of 113 at rate 13 gives 113 − 13.00 = 100.00.
        /// </summary>
        private void getNoTaxBidPrice()
        {
            decimal dmBidPrice = 0;
            if (!decimal.TryParse(txtbidPrice.Text, out dmBidPrice))
                dmBidPrice = 0;
            decimal dmTaxFee = 0;
            if (!decimal.TryParse(txtTaxRate.Text, out dmTaxFee))
                dmTaxFee = 0;
            decimal dmFTaxPriceTax = 0;
            try
            {
                // A rate of -100 makes the divisor zero; the exception is swallowed and 0 is
                // shown.
                dmFTaxPriceTax = dmBidPrice - Math.Round((dmBidPrice / (1 + (dmTaxFee / 100)) * (dmTaxFee / 100)), 2);
            }
            catch (Exception)
            { }
            this.tbNoTaxBidPrice.Text = dmFTaxPriceTax.ToString();

        }

        /// <summary>
        /// Tax contained in a tax-inclusive bid is price / (1 + rate/100) × rate/100, rounded to 2
        /// places. A bid of 113 at rate 13 gives 100 × 0.13 = 13.00. Unparsable fields count as 0.
        /// </summary>
        private void getTaxPrice()
        {
            decimal dmBidPrice = 0;
            if (!decimal.TryParse(txtbidPrice.Text, out dmBidPrice))
                dmBidPrice = 0;
            decimal dmTaxFee = 0;
            if (!decimal.TryParse(txtTaxRate.Text, out dmTaxFee))
                dmTaxFee = 0;
            decimal dmTaxPriceTax = 0;
            try
            {
                dmTaxPriceTax = Math.Round((dmBidPrice / (1 + (dmTaxFee / 100)) * (dmTaxFee / 100)), 2);
            }
            catch (Exception)
            { }
            this.tbTaxPrice.Text = dmTaxPriceTax.ToString();
        }

        /// <summary>
        /// Applies the same wording rules as getRMBUpper to the displayed no-tax price, so
        /// tbNoTaxBidPrice must be up to date before this runs.
        /// </summary>
        private void getNoTaxRMBUpper()
        {
            decimal dmKey = 0;
            if (!decimal.TryParse(tbNoTaxBidPrice.Text, out dmKey))
                dmKey = 0;
            if (bidPriceApuId.SelectedValue == null)
                return;
            switch (bidPriceApuId.SelectedValue.ToString())
            {
                case "113239029851398143"://费率
                    dmKey = dmKey % 100;
                    try
                    {
                        string priceText = tbNoTaxBidPrice.Text.Trim();
                        int dotIndex = priceText.IndexOf(".");
                        if (dotIndex != -1)
                        {
                            string integerPart = priceText.Substring(0, dotIndex);
                            string fractionPart = priceText.Replace(integerPart + ".", "");
                            if (fractionPart.Length > 2)
                            {//超过2位小数则截取
                                fractionPart = fractionPart.Substring(0, 2);
                            }
                            if (fractionPart == null || fractionPart == "")
                            {
                                tbNoTaxRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(integerPart));
                            }
                            else
                            {
                                tbNoTaxRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(integerPart)) + "点" + (fractionPart.Length > 1 && fractionPart[0] == '0' ? "零" : "") + Utils.ToChineseNumber(Convert.ToInt64(fractionPart));
                            }
                        }
                        else
                        {
                            tbNoTaxRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(priceText));
                        }
                    }
                    catch (System.Exception ex)
                    {
                        tbNoTaxRMBUpper.Text = "";
                    }
                    break;
                case "113239029851398142"://专文-万元
                    dmKey = dmKey * 10000;
                    try
                    {
                        tbNoTaxRMBUpper.Text = Utils.CmycurD(dmKey);
                    }
                    catch (System.Exception ex)
                    {
                        tbNoTaxRMBUpper.Text = "";
                    }
                    break;
                default://专文-元    
                    try
                    {
                        tbNoTaxRMBUpper.Text = Utils.CmycurD(dmKey);
                    }
                    catch (System.Exception ex)
                    {
                        tbNoTaxRMBUpper.Text = "";
                    }
                    break;
            }
        }

        #endregion
    }
}
