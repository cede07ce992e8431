/*
 * Lets the bidder enter a bid price and a tax rate, and keeps four derived displays in step from
 * code-behind: the price in Chinese capital numerals, the tax contained in the price, the pre-tax
 * amount, and that amount in capitals. The window binds to a SetTenderDataViewModel whose
 * InitializeCommand runs on load, before any derived value is computed. The unit chosen in
 * bidPriceApuId decides whether an amount is written as a percentage, multiplied by 10000, or
 * converted as it stands. getNoTaxRMBUpper reads tbNoTaxBidPrice.Text rather than the typed price,
 * so getNoTaxBidPrice has to run first for the two to agree.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// SetTenderData.xaml 的交互逻辑
    /// </summary>
    public partial class SetTenderData : WindowBase
    {
        /// <summary>
        /// Created once per window and also used as its DataContext, so commands run from
        /// code-behind act on the same instance the XAML binds to.
        /// </summary>
        private SetTenderDataViewModel model;
        /// <summary>
        /// 报价窗口
        /// </summary>
        public SetTenderData()
        {
            InitializeComponent();
            this.model = new SetTenderDataViewModel();
            this.DataContext = this.model;
        }

        /// <summary>
        /// Fills the derived fields from any preset values when the window opens.
        /// </summary>
        private void SetTenderingPrice_Loaded(object sender, RoutedEventArgs e)
        {
            // getNoTaxBidPrice is not called on load, so getNoTaxRMBUpper converts whatever
            // tbNoTaxBidPrice already holds at this point.
            this.model.InitializeCommand.Execute(null);
            getRMBUpper();
            getTaxPrice();
            getNoTaxRMBUpper();
        }

        /// <summary>
        /// Renders the bid price in capital numerals according to the selected unit. Nothing
        /// changes when no unit is selected.
        /// </summary>
        private void getRMBUpper()
        {
            decimal basePrice;
            // Empty or non-numeric text is treated as 0 for the non-percentage units.
            if (!decimal.TryParse(txtbidPrice.Text, out basePrice))
            {
                basePrice = 0;
            }
            if (this.bidPriceApuId.SelectedValue != null)
            {
                switch (this.bidPriceApuId.SelectedValue.ToString())
                {
                    // Units are compared by their selected value as text. The percentage path
                    // works on the typed text, not on basePrice.
                    case "113239029851398143":
                        // This unit is shown as a percentage from the text typed, not from
                        // basePrice. For example, "12.345" becomes 百分之 + 12 + 点 + 34, with at most
                        // two fractional digits.
                        basePrice = basePrice % 100;
                        try
                        {
                            string priceText = txtbidPrice.Text.Trim();
                            int dotIndex = priceText.IndexOf(".");
                            if (dotIndex != -1)
                            {
                                string integerPart = priceText.Substring(0, dotIndex); //取小数点左边的数
                                string fractionPart = priceText;
                                // Removing the integer part and the dot leaves only the digits
                                // after the dot. For example, "12.345" leaves "345".
                                fractionPart= fractionPart.Replace(integerPart+".", ""); //取小数点右边的值
                                if (fractionPart.Length >2)
                                {
                                    fractionPart= fractionPart.Substring(0, 2);  //取小数点右边2位
                                }
                                // "12." has an empty fractional part, so only the integer part is
                                // shown.
                                if (fractionPart == null || fractionPart == "")
                                {
                                    tbRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(integerPart));
                                }
                                else
                                {
                                    // A leading zero in the fraction adds 零. For example, "12.05"
                                    // gives fraction "05", so the text becomes 百分之 + twelve + 点零 +
                                    // five. "12.5" gives fraction "5" and adds no 零.
                                    tbRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(integerPart)) + "点" + (fractionPart.Length > 1 && fractionPart[0] == '0' ? "零" : "") + Utils.ToChineseNumber(Convert.ToInt64(fractionPart));
                                }
                            }
                            else
                            {
                                // With no dot, the whole untrimmed text must parse as an Int64, or
                                // the catch clears the field.
                                tbRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(txtbidPrice.Text));
                            }
                           
                        }
                        catch (Exception ex)
                        {
                            // Any text that is not a whole number clears the field instead of
                            // showing a partial result.
                            tbRMBUpper.Text = "";
                        }
                        break;
                    case "113239029851398142":
                        // For this unit the amount is multiplied by 10000 before conversion. For
                        // example, 1.5 becomes 15000.
                        basePrice = basePrice * 10000;
                        try
                        {
                            // CmycurD gets the scaled amount, and any exception it throws clears
                            // the field.
                            tbRMBUpper.Text = Utils.CmycurD(basePrice);
                        }
                        catch (Exception ex)
                        {
                            tbRMBUpper.Text = "";
                        }
                        break;
                    // Every other unit is converted as typed.
                    default:
                        try
                        {
                            tbRMBUpper.Text = Utils.CmycurD(basePrice);
                        }
                        catch (Exception ex)
                        {
                            tbRMBUpper.Text = "";
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 投标金额类型改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bidPriceApuId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A unit change does not change the pre-tax amount, so getNoTaxBidPrice is not needed
            // here. Only the two capital renderings and the tax are refreshed.
            getRMBUpper();
            getNoTaxRMBUpper();
            getTaxPrice();
        }




        private void txtbidPrice_KeyUp(object sender, KeyEventArgs e)
        {
            // getNoTaxBidPrice has to run before getNoTaxRMBUpper, because that method reads the
            // price back from tbNoTaxBidPrice.Text.
            getRMBUpper();
            getTaxPrice();
            getNoTaxBidPrice();
            getNoTaxRMBUpper();

        }
        /// <summary>
        /// 税率键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTaxRate_KeyUp(object sender, KeyEventArgs e)
        {
            // A rate change leaves the typed price unchanged, so its capitals are not recomputed.
            getTaxPrice();
            getNoTaxBidPrice();
            getNoTaxRMBUpper();
        }
        /// <summary>
        /// 未税金额
        /// </summary>
        private void getNoTaxBidPrice()
        {
            decimal basePrice;
            if (!decimal.TryParse(txtbidPrice.Text, out basePrice))
            {
                basePrice = 0;
            }
            decimal TaxRate;
            // Any parsed rate is used as a percentage, so 13 means 13%.
            TaxRate = 0.00m;
            // If the tax rate cannot be parsed, the price is treated as 0, so both derived amounts
            // show 0.
            if (!decimal.TryParse(this.txtTaxRate.Text, out TaxRate))
            {
                basePrice = 0;
            }
            decimal notaxBidPrice;
            notaxBidPrice = 0.00m;
            try
            {
                // The tax is the share already contained in a tax-inclusive price. For example,
                // 113 at rate 13 gives 113 / 1.13 × 0.13 = 13.00, so the pre-tax amount is 100.00.
                // If the division throws, the value stays 0.
                notaxBidPrice = basePrice - Math.Round((basePrice / (1 + (TaxRate / 100)) * (TaxRate / 100)), 2);
            }
            catch (Exception ex)
            {
            }
            // The decimal keeps the scale of the calculation, so a result such as 100.00 is shown
            // with its two decimals, and that text is what getNoTaxRMBUpper later parses.
            this.tbNoTaxBidPrice.Text = notaxBidPrice.ToString();
        }
        /// <summary>
        /// 税金总额
        /// </summary>
        private void getTaxPrice()
        {
            decimal basePrice;
            if (!decimal.TryParse(txtbidPrice.Text, out basePrice))
            {
                basePrice = 0;
            }
            decimal TaxRate;
            TaxRate = 0.00m;
            if (!decimal.TryParse(this.txtTaxRate.Text, out TaxRate))
            {
                basePrice = 0;
            }
            decimal taxPrice;
            // Uses the same formula as getNoTaxBidPrice. For example, 113 at rate 13 shows 13.00,
            // and an unparsable rate forces the price to 0, so 0 is shown.
            taxPrice = 0.00m;
            try
            {
                // A rate of -100 divides by zero. The exception is swallowed and the tax shows as
                // 0.
                taxPrice = Math.Round((basePrice / (1 + (TaxRate / 100)) * (TaxRate / 100)), 2);
            }
            catch (Exception ex)
            {
            }
            this.tbTaxPrice.Text = taxPrice.ToString();
        }
        /// <summary>
        /// 未税价格大写
        /// </summary>
        private void getNoTaxRMBUpper()
        {
            // Reads the displayed pre-tax amount, so it only reflects the current price once
            // getNoTaxBidPrice has run.
            decimal basePrice;
            // The source is the displayed pre-tax amount, not txtbidPrice, so this reflects the
            // current price only after getNoTaxBidPrice has run.
            if (!decimal.TryParse(tbNoTaxBidPrice.Text, out basePrice))
            {
                basePrice = 0;
            }
            if (this.bidPriceApuId.SelectedValue != null)
            {
                switch (this.bidPriceApuId.SelectedValue.ToString())
                {
                    // Takes the same percentage path as getRMBUpper, but on the pre-tax text. For
                    // example, "100.00" has the fraction "00", which starts with 0 and so adds 零.
                    case "113239029851398143":
                        basePrice = basePrice % 100;
                        try
                        {
                            string priceText = tbNoTaxBidPrice.Text.Trim();
                            int dotIndex = priceText.IndexOf(".");
                            if (dotIndex != -1)
                            {
                                string integerPart = priceText.Substring(0, dotIndex);   //取小数点左边的数
                                string fractionPart = priceText;
                                fractionPart = fractionPart.Replace(integerPart + ".", ""); //取小数点右边的值
                                if (fractionPart.Length > 2)
                                {
                                    fractionPart = fractionPart.Substring(0, 2);   //取小数点右边2位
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
                                // Unlike getRMBUpper, this branch converts the trimmed text.
                                tbNoTaxRMBUpper.Text = "百分之" + Utils.ToChineseNumber(Convert.ToInt64(priceText));
                            }

                        }
                        catch (Exception ex)
                        {
                            tbNoTaxRMBUpper.Text = "";
                        }
                        break;
                    case "113239029851398142":
                        // Uses the same ×10000 scaling as the price. For example, 1.5 becomes
                        // 15000 before CmycurD.
                        basePrice = basePrice * 10000;
                        try
                        {
                            tbNoTaxRMBUpper.Text = Utils.CmycurD(basePrice);
                        }
                        catch (Exception ex)
                        {
                            tbNoTaxRMBUpper.Text = "";
                        }
                        break;
                    // All other units convert the pre-tax amount unchanged, and a failure clears
                    // the field.
                    default:
                        try
                        {
                            tbNoTaxRMBUpper.Text = Utils.CmycurD(basePrice);
                        }
                        catch (Exception ex)
                        {
                            tbNoTaxRMBUpper.Text = "";
                        }
                        break;
                }
            }
        }
    }
}
