namespace bravaDor.Inner_Window.View
{
    partial class GNSSData
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GNSSData));
            this.grpGNSS = new System.Windows.Forms.GroupBox();
            this.lblHDOP = new System.Windows.Forms.Label();
            this.lblHDOPValue = new System.Windows.Forms.Label();
            this.lblVDOP = new System.Windows.Forms.Label();
            this.lblVDOPValue = new System.Windows.Forms.Label();
            this.lblWeek = new System.Windows.Forms.Label();
            this.lblWeekValue = new System.Windows.Forms.Label();
            this.lblNavLatency = new System.Windows.Forms.Label();
            this.lblNavLatencyValue = new System.Windows.Forms.Label();
            this.lblRefStation = new System.Windows.Forms.Label();
            this.lblRefStationValue = new System.Windows.Forms.Label();
            this.lblCorrectionLatency = new System.Windows.Forms.Label();
            this.lblCorrectionLatencyValue = new System.Windows.Forms.Label();
            this.lvwSatellites = new System.Windows.Forms.ListView();
            this.colID = new System.Windows.Forms.ColumnHeader();
            this.colPRN = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colAzimuth = new System.Windows.Forms.ColumnHeader();
            this.colElevation = new System.Windows.Forms.ColumnHeader();
            this.colL1SNR = new System.Windows.Forms.ColumnHeader();
            this.colL2SNR = new System.Windows.Forms.ColumnHeader();
            this.grpGNSS.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGNSS
            // 
            this.grpGNSS.Controls.Add(this.lblHDOP);
            this.grpGNSS.Controls.Add(this.lblHDOPValue);
            this.grpGNSS.Controls.Add(this.lblVDOP);
            this.grpGNSS.Controls.Add(this.lblVDOPValue);
            this.grpGNSS.Controls.Add(this.lblWeek);
            this.grpGNSS.Controls.Add(this.lblWeekValue);
            this.grpGNSS.Controls.Add(this.lblNavLatency);
            this.grpGNSS.Controls.Add(this.lblNavLatencyValue);
            this.grpGNSS.Controls.Add(this.lblRefStation);
            this.grpGNSS.Controls.Add(this.lblRefStationValue);
            this.grpGNSS.Controls.Add(this.lblCorrectionLatency);
            this.grpGNSS.Controls.Add(this.lblCorrectionLatencyValue);
            resources.ApplyResources(this.grpGNSS, "grpGNSS");
            this.grpGNSS.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpGNSS.Name = "grpGNSS";
            this.grpGNSS.TabStop = false;
            // 
            // lblHDOP
            // 
            resources.ApplyResources(this.lblHDOP, "lblHDOP");
            this.lblHDOP.Name = "lblHDOP";
            // 
            // lblHDOPValue
            // 
            resources.ApplyResources(this.lblHDOPValue, "lblHDOPValue");
            this.lblHDOPValue.Name = "lblHDOPValue";
            // 
            // lblVDOP
            // 
            resources.ApplyResources(this.lblVDOP, "lblVDOP");
            this.lblVDOP.Name = "lblVDOP";
            // 
            // lblVDOPValue
            // 
            resources.ApplyResources(this.lblVDOPValue, "lblVDOPValue");
            this.lblVDOPValue.Name = "lblVDOPValue";
            // 
            // lblWeek
            // 
            resources.ApplyResources(this.lblWeek, "lblWeek");
            this.lblWeek.Name = "lblWeek";
            // 
            // lblWeekValue
            // 
            resources.ApplyResources(this.lblWeekValue, "lblWeekValue");
            this.lblWeekValue.Name = "lblWeekValue";
            // 
            // lblNavLatency
            // 
            resources.ApplyResources(this.lblNavLatency, "lblNavLatency");
            this.lblNavLatency.Name = "lblNavLatency";
            // 
            // lblNavLatencyValue
            // 
            resources.ApplyResources(this.lblNavLatencyValue, "lblNavLatencyValue");
            this.lblNavLatencyValue.Name = "lblNavLatencyValue";
            // 
            // lblRefStation
            // 
            resources.ApplyResources(this.lblRefStation, "lblRefStation");
            this.lblRefStation.Name = "lblRefStation";
            // 
            // lblRefStationValue
            // 
            resources.ApplyResources(this.lblRefStationValue, "lblRefStationValue");
            this.lblRefStationValue.Name = "lblRefStationValue";
            // 
            // lblCorrectionLatency
            // 
            resources.ApplyResources(this.lblCorrectionLatency, "lblCorrectionLatency");
            this.lblCorrectionLatency.Name = "lblCorrectionLatency";
            // 
            // lblCorrectionLatencyValue
            // 
            resources.ApplyResources(this.lblCorrectionLatencyValue, "lblCorrectionLatencyValue");
            this.lblCorrectionLatencyValue.Name = "lblCorrectionLatencyValue";
            // 
            // lvwSatellites
            // 
            this.lvwSatellites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colID,
            this.colPRN,
            this.colStatus,
            this.colAzimuth,
            this.colElevation,
            this.colL1SNR,
            this.colL2SNR});
            resources.ApplyResources(this.lvwSatellites, "lvwSatellites");
            this.lvwSatellites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSatellites.FullRowSelect = true;
            this.lvwSatellites.GridLines = true;
            this.lvwSatellites.Name = "lvwSatellites";
            this.lvwSatellites.UseCompatibleStateImageBehavior = false;
            this.lvwSatellites.View = System.Windows.Forms.View.Details;
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            // 
            // colPRN
            // 
            resources.ApplyResources(this.colPRN, "colPRN");
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            // 
            // colAzimuth
            // 
            resources.ApplyResources(this.colAzimuth, "colAzimuth");
            // 
            // colElevation
            // 
            resources.ApplyResources(this.colElevation, "colElevation");
            // 
            // colL1SNR
            // 
            resources.ApplyResources(this.colL1SNR, "colL1SNR");
            // 
            // colL2SNR
            // 
            resources.ApplyResources(this.colL2SNR, "colL2SNR");
            // 
            // GNSSData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvwSatellites);
            this.Controls.Add(this.grpGNSS);
            this.Name = "GNSSData";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GNSSData_FormClosed);
            this.grpGNSS.ResumeLayout(false);
            this.grpGNSS.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpGNSS;
        private System.Windows.Forms.Label lblHDOP;
        private System.Windows.Forms.Label lblHDOPValue;
        private System.Windows.Forms.Label lblVDOP;
        private System.Windows.Forms.Label lblVDOPValue;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.Label lblWeekValue;
        private System.Windows.Forms.Label lblNavLatency;
        private System.Windows.Forms.Label lblNavLatencyValue;
        private System.Windows.Forms.Label lblRefStation;
        private System.Windows.Forms.Label lblRefStationValue;
        private System.Windows.Forms.Label lblCorrectionLatency;
        private System.Windows.Forms.Label lblCorrectionLatencyValue;
        private System.Windows.Forms.ListView lvwSatellites;
        private System.Windows.Forms.ColumnHeader colID;
        private System.Windows.Forms.ColumnHeader colPRN;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colAzimuth;
        private System.Windows.Forms.ColumnHeader colElevation;
        private System.Windows.Forms.ColumnHeader colL1SNR;
        private System.Windows.Forms.ColumnHeader colL2SNR;
    }
}
