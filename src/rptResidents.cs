/*
 * Lays out a printed resident list: a header band with the title and three bold column captions,
 * then a detail band repeated for each data row, whose labels are bound to Resident_Name,
 * Dial_Code and setDisplayPhoneNumber. The detail labels sit at the same x offsets as the captions
 * (0, 300 and 400) so the columns line up. lblTitle is public so its default text can be replaced.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Obvabex.Main
{
    /// <summary>
    /// The dial code list printed for a building: a title, then a line per resident with the dial
    /// code and the formatted phone. PrintReport sets lblTitle and DataSource.
    /// </summary>
    public class rptResidents : XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        public XRLabel lblTitle;
        private XRLabel lblResidentCaption;
        private XRLabel lblDialCodeCaption;
        private XRLabel lblPhoneCaption;
        private XRLabel lblResidentName;
        private XRLabel lblDialCode;
        private XRLabel lblPhone;

        public rptResidents()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.lblResidentCaption = new XRLabel();
            this.lblDialCodeCaption = new XRLabel();
            this.lblPhoneCaption = new XRLabel();
            this.lblResidentName = new XRLabel();
            this.lblDialCode = new XRLabel();
            this.lblPhone = new XRLabel();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.lblTitle,
            this.lblResidentCaption,
            this.lblDialCodeCaption,
            this.lblPhoneCaption});
            this.ReportHeader.HeightF = 70F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.SizeF = new SizeF(650F, 30F);
            this.lblTitle.Text = "Dial Codes";
            // 
            // lblResidentCaption
            // 
            this.lblResidentCaption.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lblResidentCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F);
            this.lblResidentCaption.Name = "lblResidentCaption";
            this.lblResidentCaption.SizeF = new SizeF(300F, 23F);
            this.lblResidentCaption.Text = "Resident";
            // 
            // lblDialCodeCaption
            // 
            this.lblDialCodeCaption.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lblDialCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(300F, 45F);
            this.lblDialCodeCaption.Name = "lblDialCodeCaption";
            this.lblDialCodeCaption.SizeF = new SizeF(100F, 23F);
            this.lblDialCodeCaption.Text = "Dial Code";
            // 
            // lblPhoneCaption
            // 
            this.lblPhoneCaption.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lblPhoneCaption.LocationFloat = new DevExpress.Utils.PointFloat(400F, 45F);
            this.lblPhoneCaption.Name = "lblPhoneCaption";
            this.lblPhoneCaption.SizeF = new SizeF(150F, 23F);
            this.lblPhoneCaption.Text = "Phone";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblResidentName,
            this.lblDialCode,
            this.lblPhone});
            this.Detail.HeightF = 23F;
            this.Detail.Name = "Detail";
            // 
            // lblResidentName
            // 
            this.lblResidentName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Resident_Name")});
            this.lblResidentName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblResidentName.Name = "lblResidentName";
            this.lblResidentName.SizeF = new SizeF(300F, 23F);
            // 
            // lblDialCode
            // 
            this.lblDialCode.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Dial_Code")});
            this.lblDialCode.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            this.lblDialCode.Name = "lblDialCode";
            this.lblDialCode.SizeF = new SizeF(100F, 23F);
            // 
            // lblPhone
            // 
            this.lblPhone.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "setDisplayPhoneNumber")});
            this.lblPhone.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.SizeF = new SizeF(150F, 23F);
            // 
            // rptResidents
            // 
            this.Bands.AddRange(new Band[] {
            this.ReportHeader,
            this.Detail});
        }
    }
}
