namespace bravaDor.Inner_Window.View
{
    partial class MessageLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageLog));
            this.rtxLog = new System.Windows.Forms.RichTextBox();
            this.grpReceived = new System.Windows.Forms.GroupBox();
            this.lblVersionAndStatistics = new System.Windows.Forms.Label();
            this.lblVersionAndStatisticsValue = new System.Windows.Forms.Label();
            this.lblSensorData = new System.Windows.Forms.Label();
            this.lblSensorDataValue = new System.Windows.Forms.Label();
            this.lblSensorDataPerformance = new System.Windows.Forms.Label();
            this.lblSensorDataPerformanceValue = new System.Windows.Forms.Label();
            this.lblGNSSStatus = new System.Windows.Forms.Label();
            this.lblGNSSStatusValue = new System.Windows.Forms.Label();
            this.grpReceived.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtxLog
            // 
            resources.ApplyResources(this.rtxLog, "rtxLog");
            this.rtxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxLog.Name = "rtxLog";
            this.rtxLog.ReadOnly = true;
            // 
            // grpReceived
            // 
            this.grpReceived.Controls.Add(this.lblVersionAndStatistics);
            this.grpReceived.Controls.Add(this.lblVersionAndStatisticsValue);
            this.grpReceived.Controls.Add(this.lblSensorData);
            this.grpReceived.Controls.Add(this.lblSensorDataValue);
            this.grpReceived.Controls.Add(this.lblSensorDataPerformance);
            this.grpReceived.Controls.Add(this.lblSensorDataPerformanceValue);
            this.grpReceived.Controls.Add(this.lblGNSSStatus);
            this.grpReceived.Controls.Add(this.lblGNSSStatusValue);
            resources.ApplyResources(this.grpReceived, "grpReceived");
            this.grpReceived.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpReceived.Name = "grpReceived";
            this.grpReceived.TabStop = false;
            // 
            // lblVersionAndStatistics
            // 
            resources.ApplyResources(this.lblVersionAndStatistics, "lblVersionAndStatistics");
            this.lblVersionAndStatistics.Name = "lblVersionAndStatistics";
            // 
            // lblVersionAndStatisticsValue
            // 
            resources.ApplyResources(this.lblVersionAndStatisticsValue, "lblVersionAndStatisticsValue");
            this.lblVersionAndStatisticsValue.Name = "lblVersionAndStatisticsValue";
            // 
            // lblSensorData
            // 
            resources.ApplyResources(this.lblSensorData, "lblSensorData");
            this.lblSensorData.Name = "lblSensorData";
            // 
            // lblSensorDataValue
            // 
            resources.ApplyResources(this.lblSensorDataValue, "lblSensorDataValue");
            this.lblSensorDataValue.Name = "lblSensorDataValue";
            // 
            // lblSensorDataPerformance
            // 
            resources.ApplyResources(this.lblSensorDataPerformance, "lblSensorDataPerformance");
            this.lblSensorDataPerformance.Name = "lblSensorDataPerformance";
            // 
            // lblSensorDataPerformanceValue
            // 
            resources.ApplyResources(this.lblSensorDataPerformanceValue, "lblSensorDataPerformanceValue");
            this.lblSensorDataPerformanceValue.Name = "lblSensorDataPerformanceValue";
            // 
            // lblGNSSStatus
            // 
            resources.ApplyResources(this.lblGNSSStatus, "lblGNSSStatus");
            this.lblGNSSStatus.Name = "lblGNSSStatus";
            // 
            // lblGNSSStatusValue
            // 
            resources.ApplyResources(this.lblGNSSStatusValue, "lblGNSSStatusValue");
            this.lblGNSSStatusValue.Name = "lblGNSSStatusValue";
            // 
            // MessageLog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtxLog);
            this.Controls.Add(this.grpReceived);
            this.Name = "MessageLog";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MessageLog_FormClosed);
            this.grpReceived.ResumeLayout(false);
            this.grpReceived.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.RichTextBox rtxLog;
        private System.Windows.Forms.GroupBox grpReceived;
        private System.Windows.Forms.Label lblVersionAndStatistics;
        private System.Windows.Forms.Label lblVersionAndStatisticsValue;
        private System.Windows.Forms.Label lblSensorData;
        private System.Windows.Forms.Label lblSensorDataValue;
        private System.Windows.Forms.Label lblSensorDataPerformance;
        private System.Windows.Forms.Label lblSensorDataPerformanceValue;
        private System.Windows.Forms.Label lblGNSSStatus;
        private System.Windows.Forms.Label lblGNSSStatusValue;
    }
}
