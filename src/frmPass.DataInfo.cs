/*
 * Builds a picture, a logo with a caption beside it and a circular indicator on the form's tbc00
 * container, and maps an integer code to a fixed set of strings. The two methods share no state
 * and can be called in any order. initialize_myControle assigns four form fields and adds each
 * control to tbc00.Controls, so tbc00 must already exist when it runs. Get_DataInfo reads nothing
 * from the form and writes only through its ref parameters, so callers must pass in the strings
 * they want kept for any output a case leaves untouched.
 */
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using BelvaVia.Properties;

namespace BelvaVia {
    public partial class frmPass : System.Windows.Forms.Form    // Inherits System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates four controls in a fixed order, each fully configured before it is added to
        /// tbc00, so it first appears with its final properties. Calling the method again creates
        /// and adds a second set and repoints the fields at it, while the first set stays in tbc00.
        /// </summary>
        private void initialize_myControle()
        {
            this._picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._picture)).BeginInit();
            // A transparent background lets tbc00 show around the image. Zoom scales the resource
            // to fit the 109x90 box while keeping its aspect ratio, so a mismatched image is
            // letterboxed rather than stretched.
            this._picture.BackColor = System.Drawing.Color.Transparent;
            this._picture.BackgroundImage = global::BelvaVia.Properties.Resources.Key_Closed_128;
            this._picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this._picture.Location = new System.Drawing.Point(157, 45);
            this._picture.Size = new System.Drawing.Size(109, 90);
            this._picture.TabIndex = 30;
            // TabStop false keeps keyboard focus from landing on this picture, so its TabIndex
            // only matters as an ordering number.
            this._picture.TabStop = false;
            ((System.ComponentModel.ISupportInitialize)(this._picture)).EndInit();

            // Adding the control to tbc00.Controls makes tbc00 its parent, so Location is measured
            // from tbc00's client area and the control is disposed along with tbc00.
            this.tbc00.Controls.Add(this._picture);

            this._picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._picLogo)).BeginInit();
            this._picLogo.BackColor = System.Drawing.Color.Transparent;
            this._picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this._picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // The logo's right edge is 455 + 38 = 493, which meets the caption label starting at x
            // 492. Vertically it spans 353 to 389, which encloses the label's 357 to 386, so the
            // two read as one group.
            this._picLogo.Location = new System.Drawing.Point(455, 353);
            this._picLogo.Name = "picLogo";
            this._picLogo.Size = new System.Drawing.Size(38, 36);
            this._picLogo.TabIndex = 51;
            this._picLogo.TabStop = false;
            ((System.ComponentModel.ISupportInitialize)(this._picLogo)).EndInit();

            this.tbc00.Controls.Add(this._picLogo);

            // AutoSize is true, so the label resizes to fit its text and the 100x29 Size is only a
            // starting value. If the named font is not installed, Windows Forms falls back to a
            // default font and the measured width changes.
            this._csLabel = new System.Windows.Forms.Label();
            this._csLabel.AutoSize = true;
            this._csLabel.BackColor = System.Drawing.Color.Transparent;
            // The size of 20 is in points because GraphicsUnit.Point is given; the final byte
            // argument is the GDI character set.
            this._csLabel.Font = new System.Drawing.Font("Niagara Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._csLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this._csLabel.Location = new System.Drawing.Point(492, 357);
            this._csLabel.Name = "_csLabel";
            this._csLabel.Size = new System.Drawing.Size(100, 29);
            this._csLabel.TabIndex = 50;
            this._csLabel.Text = "LORRATEC One";
            this._csLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.tbc00.Controls.Add(this._csLabel);

            this.cProgressBarEx = new cs_UserControls.CircularProgressEx();
            this.cProgressBarEx.Animate = false;
            this.cProgressBarEx.BackColor = System.Drawing.Color.Transparent;
            this.cProgressBarEx.BackgroundColor = System.Drawing.Color.Transparent;
            // Seven circles of diameter 14 are configured, and ControlWidthHeight of 60 is kept
            // equal to the 60x60 Size set below; change both together.
            this.cProgressBarEx.CirclesCount = 7;
            this.cProgressBarEx.ControlWidthHeight = 60;
            this.cProgressBarEx.IndicatorColor = System.Drawing.Color.SteelBlue;
            this.cProgressBarEx.IndicatorDiameter = 14;
            // x 532 plus a width of 60 puts the right edge at 592, the same right edge as the
            // caption label (492 + 100).
            this.cProgressBarEx.Location = new System.Drawing.Point(532, 102);
            this.cProgressBarEx.Margin = new System.Windows.Forms.Padding(2);
            this.cProgressBarEx.Name = "cProgressBarEx";
            this.cProgressBarEx.Size = new System.Drawing.Size(60, 60);
            this.cProgressBarEx.TabIndex = 70;

            this.tbc00.Controls.Add(this.cProgressBarEx);
        }

        /// <summary>
        /// Fills the ref strings for one code through a switch over fixed values. Each case
        /// overwrites only the parameters it names, and any output it skips keeps the value the
        /// caller passed in. For example, case 1010 sets seven outputs and leaves psBDFRID and
        /// psAAALPH unchanged, while 1020 also sets psBDFRID to "Y". psAAALPH is set only for 1200
        /// and 1210, and no branch, default included, clears it.
        /// </summary>
        private void Get_DataInfo(int piSN, ref string psBDTELB, ref string psBDCITY, ref string psBDCADA, ref string psBDPROV, ref string psBDSTRE, ref string psBDPLAD, ref string psBDMANE, ref string psBDFRID, ref string psAAALPH)
        {
            // Codes are matched exactly. A value between listed codes, such as 1230 or 1240, falls
            // to default rather than to a neighbouring case.
            switch (piSN)
            {
                // Full cases assign psBDTELB through psBDMANE in the same order. psBDSTRE receives
                // an empty string in every case that sets it, except 2060.
                case 1010:
                    psBDTELB = "06/555001"; psBDCITY = "ابي سمراء"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "طرابلس"; psBDMANE = "طرابلس";
                    break;
                case 1020:
                    psBDTELB = "06/555002"; psBDCITY = "زغرتا"; psBDCADA = "زغرتا"; psBDPROV = "لبنان الشمالي";
                    // "Y" is the only non-empty value any case gives psBDFRID. Cases that do not
                    // mention it leave the caller's value in place, and only default resets it to
                    // an empty string.
                    psBDSTRE = ""; psBDPLAD = "زغرتا"; psBDMANE = "طرابلس"; psBDFRID = "Y";
                    break;
                case 1030:
                    psBDTELB = "06/555003"; psBDCITY = "قبعيت"; psBDCADA = "عكار"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1040:
                    psBDTELB = "06/555004"; psBDCITY = "تل عباس"; psBDCADA = "عكار"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "تل عباس"; psBDMANE = "طرابلس";
                    break;
                case 1050:
                    psBDTELB = "06/555005"; psBDCITY = "طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1060:
                    psBDTELB = "06/555006"; psBDCITY = "الميناء"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1070:
                    psBDTELB = "06/555007"; psBDCITY = "زغرتا"; psBDCADA = "زغرتا"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    psBDFRID = "Y";
                    break;
                case 1080:
                    psBDTELB = "06/555008"; psBDCITY = "القبة"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1090:
                    psBDTELB = "06/555009"; psBDCITY = "فنيدق"; psBDCADA = "عكار"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "فنيدق"; psBDMANE = "";
                    break;
                // Listed codes that only break (1100, 2040, 2200, 2220 and 2260 through 2300)
                // change nothing, so the caller's values come back as passed. Unlike unlisted
                // codes, they are not cleared by default.
                case 1100: break;
                case 1110:
                    psBDTELB = "01/555010"; psBDCITY = "الشياح"; psBDCADA = "الشياح"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = "الشياح"; psBDMANE = "";
                    break;
                case 1120:
                    psBDTELB = "06/555011"; psBDCITY = "طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "طرابلس"; psBDMANE = "";
                    break;
                case 1130:
                    // The number strings are stored verbatim in mixed forms, with or without a
                    // slash and with or without a leading prefix. The method does no normalizing,
                    // so consumers must accept each form.
                    psBDTELB = "06555012"; psBDCITY = "جران"; psBDCADA = "البترون"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "جران"; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 1140:
                    psBDTELB = "06555013"; psBDCITY = "ابي سمراء"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1150:
                    psBDTELB = "05555014"; psBDCITY = "وادي شحرور"; psBDCADA = "بعبدا"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1160:
                    psBDTELB = "06555015"; psBDCITY = "وادي النحلة"; psBDCADA = "المنية الضنية"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 1170:
                    psBDTELB = "04555016"; psBDCITY = "ضبيه"; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 1180:
                    // The empty psBDTELB here is an actual assignment: it overwrites the caller's
                    // input with an empty string rather than keeping it, unlike the break-only
                    // cases.
                    psBDTELB = ""; psBDCITY = "رشعين"; psBDCADA = "زغرتا"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 1190:
                    psBDTELB = ""; psBDCITY = "زغرتا"; psBDCADA = "زغرتا"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 1200:
                    psBDTELB = "06555017"; psBDCITY = "برسا"; psBDCADA = "الكورة"; psBDPROV = "لبنان الشمالي";
                    // This is the only case that sets both psBDFRID and psAAALPH to "Y"; 1210
                    // below sets psAAALPH alone.
                    psBDSTRE = ""; psBDPLAD = "برسا"; psBDMANE = "طرابلس"; psBDFRID = "Y"; psAAALPH = "Y";
                    break;
                case 1210:
                    psBDTELB = "06555018"; psBDCITY = "ابي سمراء"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "ابي سمراء"; psBDMANE = "طرابلس"; psAAALPH = "Y";
                    break;
                case 1220:
                    psBDTELB = "06555019"; psBDCITY = "الكفرون"; psBDCADA = "عكار"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "الكفرون"; psBDMANE = "طرابلس";
                    break;
                case 1250:
                    psBDTELB = "06555020"; psBDCITY = "مراح السراج"; psBDCADA = "المنية الضنية"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "مراح السراج"; psBDMANE = "طرابلس";
                    break;
                case 1260:
                    psBDTELB = "06555021"; psBDCITY = "ابي سمراء"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "ابي سمراء"; psBDMANE = "طرابلس";
                    break;
                case 1270:
                    psBDTELB = "06555022"; psBDCITY = "بزال"; psBDCADA = "المنية الضنية"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "بزال"; psBDMANE = "طرابلس";
                    break;
                case 1290:
                    psBDTELB = "06555023"; psBDCITY = "طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "طرابلس"; psBDMANE = "طرابلس";
                    break;
                case 1300:
                    psBDTELB = "06/555024"; psBDCITY = "فنيدق"; psBDCADA = "عكار"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "فنيدق"; psBDMANE = "طرابلس";
                    break;
                case 1310:
                    psBDTELB = "06/555025"; psBDCITY = "راس مسقا"; psBDCADA = "الكورة"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "راس مسقا"; psBDMANE = "طرابلس";
                    break;
                case 1510:
                    psBDTELB = "06555026"; psBDCITY = "بخعون"; psBDCADA = "المنية الضنية"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "بخعون"; psBDMANE = "طرابلس";
                    break;
                case 2010:
                    // This value holds two numbers separated by spaces and ends with a trailing
                    // space; it is returned without trimming or splitting.
                    psBDTELB = "555027  06/555028 "; psBDCITY = "القبة"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 2030:
                    psBDTELB = "06555029"; psBDCITY = "طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 2040: break;
                case 2060:
                    psBDTELB = "06555030"; psBDCITY = "ميناء طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = "ميناء طرابلس"; psBDPLAD = "الميناء"; psBDMANE = "طرابلس";
                    break;
                case 2070:
                    psBDTELB = "06555031"; psBDCITY = "فنيدق"; psBDCADA = "عكار"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "فنيدق"; psBDMANE = "طرابلس";
                    break;
                case 2080:
                    psBDTELB = "06555032"; psBDCITY = "ميناء طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 2090:
                    psBDTELB = ""; psBDCITY = "طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                // Only psBDTELB is written here. The place outputs keep the caller's values, so
                // they may hold whatever a previous lookup left in them.
                case 2100: psBDTELB = "06555033"; break;
                case 2110:
                    psBDTELB = "06555034"; psBDCITY = "طرابلس"; psBDCADA = "طرابلس"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "طرابلس"; psBDMANE = "طرابلس";
                    break;
                case 2120:
                    psBDTELB = "06555035"; psBDCITY = "كفرحاتا"; psBDCADA = "الكورة"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 2130:
                    // psBDCADA is empty here while the other place outputs are filled, so a
                    // non-empty psBDCITY does not imply a non-empty psBDCADA.
                    psBDTELB = "06555036"; psBDCITY = "الحيصة"; psBDCADA = ""; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = "";
                    break;
                case 2150:
                    psBDTELB = "01555037"; psBDCITY = "البوشرية"; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = "البوشرية"; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 2160:
                    // psBDCITY and psBDTELB are empty while psBDCADA and psBDPROV are filled, so
                    // callers cannot rely on psBDCITY being set for every known code.
                    psBDTELB = ""; psBDCITY = ""; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 2170:
                    psBDTELB = "01555038"; psBDCITY = "البوشرية"; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = "البوشرية"; psBDMANE = ""; psBDFRID = "Y";
                    break;
                case 2200: break;
                case 2210:
                    psBDTELB = "06555039"; psBDCITY = "زغرتا"; psBDCADA = "زغرتا"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "زغرتا"; psBDMANE = "طرابلس"; psBDFRID = "Y";
                    break;
                case 2220: break;
                case 2230:
                    psBDTELB = "555040"; psBDCITY = "شكا"; psBDCADA = "البترون"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "شكا"; psBDMANE = "";
                    break;
                case 2240:
                    psBDTELB = "04555041"; psBDCITY = "الضبيه"; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = "الضبيه"; psBDMANE = "بعبدا"; psBDFRID = "Y";
                    break;
                case 2260: break;
                case 2270: break;
                case 2280: break;
                case 2290: break;
                case 2300: break;
                case 2310:
                    psBDTELB = "01555042"; psBDCITY = "الزلقا"; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = "الزلقا"; psBDMANE = "بعبدا"; psBDFRID = "Y";
                    break;
                case 2320:
                    psBDTELB = "06555043"; psBDCITY = "بشري"; psBDCADA = "بشري"; psBDPROV = "لبنان الشمالي";
                    psBDSTRE = ""; psBDPLAD = "بشري"; psBDMANE = "طرابلس"; psBDFRID = "Y";
                    break;
                case 2330:
                    psBDTELB = "04555044"; psBDCITY = "انطلياس"; psBDCADA = "المتن"; psBDPROV = "جبل لبنان";
                    psBDSTRE = ""; psBDPLAD = "انطلياس"; psBDMANE = "بعبدا"; psBDFRID = "Y";
                    break;
                // Unlisted codes clear eight outputs to empty strings. psAAALPH is not among them
                // and keeps the value passed in, so a caller reusing variables across lookups can
                // carry a "Y" over from 1200 or 1210.
                default:
                    psBDTELB = ""; psBDCITY = ""; psBDCADA = ""; psBDPROV = "";
                    psBDSTRE = ""; psBDPLAD = ""; psBDMANE = ""; psBDFRID = "";
                    break;
            }
        }
    }
}
