namespace BL280
{
    partial class GPRS
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ethHead = new System.Windows.Forms.Label();
            this.netLinkPriorityLabel = new System.Windows.Forms.Label();
            this.netLinkPriorityCombo = new System.Windows.Forms.ComboBox();
            this.isSetCommuLabel = new System.Windows.Forms.Label();
            this.isSetCommuCombo = new System.Windows.Forms.ComboBox();
            this.dhcpEnabledLabel = new System.Windows.Forms.Label();
            this.dhcpEnabledCombo = new System.Windows.Forms.ComboBox();
            this.localIpLabel = new System.Windows.Forms.Label();
            this.localIpBox = new System.Windows.Forms.TextBox();
            this.localPortLabel = new System.Windows.Forms.Label();
            this.localPortBox = new System.Windows.Forms.TextBox();
            this.subNetMaskLabel = new System.Windows.Forms.Label();
            this.subNetMaskBox = new System.Windows.Forms.TextBox();
            this.gateIpLabel = new System.Windows.Forms.Label();
            this.gateIpBox = new System.Windows.Forms.TextBox();
            this.dNSIP1Label = new System.Windows.Forms.Label();
            this.dNSIP1Box = new System.Windows.Forms.TextBox();
            this.dNSIP2Label = new System.Windows.Forms.Label();
            this.dNSIP2Box = new System.Windows.Forms.TextBox();
            this.ethTarIPLabel = new System.Windows.Forms.Label();
            this.ethTarIPBox = new System.Windows.Forms.TextBox();
            this.ethTarTCPPortLabel = new System.Windows.Forms.Label();
            this.ethTarTCPPortBox = new System.Windows.Forms.TextBox();
            this.ethBeatHeartLabel = new System.Windows.Forms.Label();
            this.ethBeatHeartBox = new System.Windows.Forms.TextBox();
            this.ethFreeofflineLabel = new System.Windows.Forms.Label();
            this.ethFreeofflineBox = new System.Windows.Forms.TextBox();
            this.ethRetryCntLabel = new System.Windows.Forms.Label();
            this.ethRetryCntBox = new System.Windows.Forms.TextBox();
            this.ethRegModeLabel = new System.Windows.Forms.Label();
            this.ethRegModeBox = new System.Windows.Forms.TextBox();
            this.ethRegDatLabel = new System.Windows.Forms.Label();
            this.ethRegDatBox = new System.Windows.Forms.TextBox();
            this.ethServerAckRegLabel = new System.Windows.Forms.Label();
            this.ethServerAckRegBox = new System.Windows.Forms.TextBox();
            this.ethServerKickOffLabel = new System.Windows.Forms.Label();
            this.ethServerKickOffBox = new System.Windows.Forms.TextBox();
            this.ethHeartContLabel = new System.Windows.Forms.Label();
            this.ethHeartContBox = new System.Windows.Forms.TextBox();
            this.ethServerAckHeartLabel = new System.Windows.Forms.Label();
            this.ethServerAckHeartBox = new System.Windows.Forms.TextBox();
            this.gprsHead = new System.Windows.Forms.Label();
            this.gprsModeLabel = new System.Windows.Forms.Label();
            this.gprsModeCombo = new System.Windows.Forms.ComboBox();
            this.gprsApnLabel = new System.Windows.Forms.Label();
            this.gprsApnBox = new System.Windows.Forms.TextBox();
            this.gprsUsrLabel = new System.Windows.Forms.Label();
            this.gprsUsrBox = new System.Windows.Forms.TextBox();
            this.gprsPwdLabel = new System.Windows.Forms.Label();
            this.gprsPwdBox = new System.Windows.Forms.TextBox();
            this.gprsIPLabel = new System.Windows.Forms.Label();
            this.gprsIPBox = new System.Windows.Forms.TextBox();
            this.gprsPortLabel = new System.Windows.Forms.Label();
            this.gprsPortBox = new System.Windows.Forms.TextBox();
            this.gprsBeatHeartLabel = new System.Windows.Forms.Label();
            this.gprsBeatHeartBox = new System.Windows.Forms.TextBox();
            this.gprsFreeOfflineLabel = new System.Windows.Forms.Label();
            this.gprsFreeOfflineBox = new System.Windows.Forms.TextBox();
            this.gprsRetryCntLabel = new System.Windows.Forms.Label();
            this.gprsRetryCntBox = new System.Windows.Forms.TextBox();
            this.gprsRegModeLabel = new System.Windows.Forms.Label();
            this.gprsRegModeBox = new System.Windows.Forms.TextBox();
            this.gprsRegDatLabel = new System.Windows.Forms.Label();
            this.gprsRegDatBox = new System.Windows.Forms.TextBox();
            this.gprsServerAckRegLabel = new System.Windows.Forms.Label();
            this.gprsServerAckRegBox = new System.Windows.Forms.TextBox();
            this.gprsServerKickOffLabel = new System.Windows.Forms.Label();
            this.gprsServerKickOffBox = new System.Windows.Forms.TextBox();
            this.gprsHeartContLabel = new System.Windows.Forms.Label();
            this.gprsHeartContBox = new System.Windows.Forms.TextBox();
            this.gprsServerAckHeartLabel = new System.Windows.Forms.Label();
            this.gprsServerAckHeartBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ethHead
            // 
            this.ethHead.Location = new System.Drawing.Point(20, 19);
            this.ethHead.Name = "ethHead";
            this.ethHead.Size = new System.Drawing.Size(300, 20);
            this.ethHead.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            // 
            // netLinkPriorityLabel
            // 
            this.netLinkPriorityLabel.Location = new System.Drawing.Point(20, 44);
            this.netLinkPriorityLabel.Name = "netLinkPriorityLabel";
            this.netLinkPriorityLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // netLinkPriorityCombo
            // 
            this.netLinkPriorityCombo.Location = new System.Drawing.Point(200, 41);
            this.netLinkPriorityCombo.Name = "netLinkPriorityCombo";
            this.netLinkPriorityCombo.Size = new System.Drawing.Size(240, 21);
            this.netLinkPriorityCombo.TabIndex = 0;
            this.netLinkPriorityCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // isSetCommuLabel
            // 
            this.isSetCommuLabel.Location = new System.Drawing.Point(20, 69);
            this.isSetCommuLabel.Name = "isSetCommuLabel";
            this.isSetCommuLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // isSetCommuCombo
            // 
            this.isSetCommuCombo.Location = new System.Drawing.Point(200, 66);
            this.isSetCommuCombo.Name = "isSetCommuCombo";
            this.isSetCommuCombo.Size = new System.Drawing.Size(240, 21);
            this.isSetCommuCombo.TabIndex = 1;
            this.isSetCommuCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dhcpEnabledLabel
            // 
            this.dhcpEnabledLabel.Location = new System.Drawing.Point(20, 94);
            this.dhcpEnabledLabel.Name = "dhcpEnabledLabel";
            this.dhcpEnabledLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // dhcpEnabledCombo
            // 
            this.dhcpEnabledCombo.Location = new System.Drawing.Point(200, 91);
            this.dhcpEnabledCombo.Name = "dhcpEnabledCombo";
            this.dhcpEnabledCombo.Size = new System.Drawing.Size(240, 21);
            this.dhcpEnabledCombo.TabIndex = 2;
            this.dhcpEnabledCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // localIpLabel
            // 
            this.localIpLabel.Location = new System.Drawing.Point(20, 119);
            this.localIpLabel.Name = "localIpLabel";
            this.localIpLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // localIpBox
            // 
            this.localIpBox.Location = new System.Drawing.Point(200, 116);
            this.localIpBox.Name = "localIpBox";
            this.localIpBox.Size = new System.Drawing.Size(240, 21);
            this.localIpBox.TabIndex = 3;
            // 
            // localPortLabel
            // 
            this.localPortLabel.Location = new System.Drawing.Point(20, 144);
            this.localPortLabel.Name = "localPortLabel";
            this.localPortLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // localPortBox
            // 
            this.localPortBox.Location = new System.Drawing.Point(200, 141);
            this.localPortBox.Name = "localPortBox";
            this.localPortBox.Size = new System.Drawing.Size(240, 21);
            this.localPortBox.TabIndex = 4;
            // 
            // subNetMaskLabel
            // 
            this.subNetMaskLabel.Location = new System.Drawing.Point(20, 169);
            this.subNetMaskLabel.Name = "subNetMaskLabel";
            this.subNetMaskLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // subNetMaskBox
            // 
            this.subNetMaskBox.Location = new System.Drawing.Point(200, 166);
            this.subNetMaskBox.Name = "subNetMaskBox";
            this.subNetMaskBox.Size = new System.Drawing.Size(240, 21);
            this.subNetMaskBox.TabIndex = 5;
            // 
            // gateIpLabel
            // 
            this.gateIpLabel.Location = new System.Drawing.Point(20, 194);
            this.gateIpLabel.Name = "gateIpLabel";
            this.gateIpLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gateIpBox
            // 
            this.gateIpBox.Location = new System.Drawing.Point(200, 191);
            this.gateIpBox.Name = "gateIpBox";
            this.gateIpBox.Size = new System.Drawing.Size(240, 21);
            this.gateIpBox.TabIndex = 6;
            // 
            // dNSIP1Label
            // 
            this.dNSIP1Label.Location = new System.Drawing.Point(20, 219);
            this.dNSIP1Label.Name = "dNSIP1Label";
            this.dNSIP1Label.Size = new System.Drawing.Size(170, 20);
            // 
            // dNSIP1Box
            // 
            this.dNSIP1Box.Location = new System.Drawing.Point(200, 216);
            this.dNSIP1Box.Name = "dNSIP1Box";
            this.dNSIP1Box.Size = new System.Drawing.Size(240, 21);
            this.dNSIP1Box.TabIndex = 7;
            // 
            // dNSIP2Label
            // 
            this.dNSIP2Label.Location = new System.Drawing.Point(20, 244);
            this.dNSIP2Label.Name = "dNSIP2Label";
            this.dNSIP2Label.Size = new System.Drawing.Size(170, 20);
            // 
            // dNSIP2Box
            // 
            this.dNSIP2Box.Location = new System.Drawing.Point(200, 241);
            this.dNSIP2Box.Name = "dNSIP2Box";
            this.dNSIP2Box.Size = new System.Drawing.Size(240, 21);
            this.dNSIP2Box.TabIndex = 8;
            // 
            // ethTarIPLabel
            // 
            this.ethTarIPLabel.Location = new System.Drawing.Point(20, 269);
            this.ethTarIPLabel.Name = "ethTarIPLabel";
            this.ethTarIPLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethTarIPBox
            // 
            this.ethTarIPBox.Location = new System.Drawing.Point(200, 266);
            this.ethTarIPBox.Name = "ethTarIPBox";
            this.ethTarIPBox.Size = new System.Drawing.Size(240, 21);
            this.ethTarIPBox.TabIndex = 9;
            // 
            // ethTarTCPPortLabel
            // 
            this.ethTarTCPPortLabel.Location = new System.Drawing.Point(20, 294);
            this.ethTarTCPPortLabel.Name = "ethTarTCPPortLabel";
            this.ethTarTCPPortLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethTarTCPPortBox
            // 
            this.ethTarTCPPortBox.Location = new System.Drawing.Point(200, 291);
            this.ethTarTCPPortBox.Name = "ethTarTCPPortBox";
            this.ethTarTCPPortBox.Size = new System.Drawing.Size(240, 21);
            this.ethTarTCPPortBox.TabIndex = 10;
            // 
            // ethBeatHeartLabel
            // 
            this.ethBeatHeartLabel.Location = new System.Drawing.Point(20, 319);
            this.ethBeatHeartLabel.Name = "ethBeatHeartLabel";
            this.ethBeatHeartLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethBeatHeartBox
            // 
            this.ethBeatHeartBox.Location = new System.Drawing.Point(200, 316);
            this.ethBeatHeartBox.Name = "ethBeatHeartBox";
            this.ethBeatHeartBox.Size = new System.Drawing.Size(240, 21);
            this.ethBeatHeartBox.TabIndex = 11;
            // 
            // ethFreeofflineLabel
            // 
            this.ethFreeofflineLabel.Location = new System.Drawing.Point(20, 344);
            this.ethFreeofflineLabel.Name = "ethFreeofflineLabel";
            this.ethFreeofflineLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethFreeofflineBox
            // 
            this.ethFreeofflineBox.Location = new System.Drawing.Point(200, 341);
            this.ethFreeofflineBox.Name = "ethFreeofflineBox";
            this.ethFreeofflineBox.Size = new System.Drawing.Size(240, 21);
            this.ethFreeofflineBox.TabIndex = 12;
            // 
            // ethRetryCntLabel
            // 
            this.ethRetryCntLabel.Location = new System.Drawing.Point(20, 369);
            this.ethRetryCntLabel.Name = "ethRetryCntLabel";
            this.ethRetryCntLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethRetryCntBox
            // 
            this.ethRetryCntBox.Location = new System.Drawing.Point(200, 366);
            this.ethRetryCntBox.Name = "ethRetryCntBox";
            this.ethRetryCntBox.Size = new System.Drawing.Size(240, 21);
            this.ethRetryCntBox.TabIndex = 13;
            // 
            // ethRegModeLabel
            // 
            this.ethRegModeLabel.Location = new System.Drawing.Point(20, 394);
            this.ethRegModeLabel.Name = "ethRegModeLabel";
            this.ethRegModeLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethRegModeBox
            // 
            this.ethRegModeBox.Location = new System.Drawing.Point(200, 391);
            this.ethRegModeBox.Name = "ethRegModeBox";
            this.ethRegModeBox.Size = new System.Drawing.Size(240, 21);
            this.ethRegModeBox.TabIndex = 14;
            // 
            // ethRegDatLabel
            // 
            this.ethRegDatLabel.Location = new System.Drawing.Point(20, 419);
            this.ethRegDatLabel.Name = "ethRegDatLabel";
            this.ethRegDatLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethRegDatBox
            // 
            this.ethRegDatBox.Location = new System.Drawing.Point(200, 416);
            this.ethRegDatBox.Name = "ethRegDatBox";
            this.ethRegDatBox.Size = new System.Drawing.Size(240, 21);
            this.ethRegDatBox.TabIndex = 15;
            // 
            // ethServerAckRegLabel
            // 
            this.ethServerAckRegLabel.Location = new System.Drawing.Point(20, 444);
            this.ethServerAckRegLabel.Name = "ethServerAckRegLabel";
            this.ethServerAckRegLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethServerAckRegBox
            // 
            this.ethServerAckRegBox.Location = new System.Drawing.Point(200, 441);
            this.ethServerAckRegBox.Name = "ethServerAckRegBox";
            this.ethServerAckRegBox.Size = new System.Drawing.Size(240, 21);
            this.ethServerAckRegBox.TabIndex = 16;
            // 
            // ethServerKickOffLabel
            // 
            this.ethServerKickOffLabel.Location = new System.Drawing.Point(20, 469);
            this.ethServerKickOffLabel.Name = "ethServerKickOffLabel";
            this.ethServerKickOffLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethServerKickOffBox
            // 
            this.ethServerKickOffBox.Location = new System.Drawing.Point(200, 466);
            this.ethServerKickOffBox.Name = "ethServerKickOffBox";
            this.ethServerKickOffBox.Size = new System.Drawing.Size(240, 21);
            this.ethServerKickOffBox.TabIndex = 17;
            // 
            // ethHeartContLabel
            // 
            this.ethHeartContLabel.Location = new System.Drawing.Point(20, 494);
            this.ethHeartContLabel.Name = "ethHeartContLabel";
            this.ethHeartContLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethHeartContBox
            // 
            this.ethHeartContBox.Location = new System.Drawing.Point(200, 491);
            this.ethHeartContBox.Name = "ethHeartContBox";
            this.ethHeartContBox.Size = new System.Drawing.Size(240, 21);
            this.ethHeartContBox.TabIndex = 18;
            // 
            // ethServerAckHeartLabel
            // 
            this.ethServerAckHeartLabel.Location = new System.Drawing.Point(20, 519);
            this.ethServerAckHeartLabel.Name = "ethServerAckHeartLabel";
            this.ethServerAckHeartLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // ethServerAckHeartBox
            // 
            this.ethServerAckHeartBox.Location = new System.Drawing.Point(200, 516);
            this.ethServerAckHeartBox.Name = "ethServerAckHeartBox";
            this.ethServerAckHeartBox.Size = new System.Drawing.Size(240, 21);
            this.ethServerAckHeartBox.TabIndex = 19;
            // 
            // gprsHead
            // 
            this.gprsHead.Location = new System.Drawing.Point(500, 19);
            this.gprsHead.Name = "gprsHead";
            this.gprsHead.Size = new System.Drawing.Size(300, 20);
            this.gprsHead.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            // 
            // gprsModeLabel
            // 
            this.gprsModeLabel.Location = new System.Drawing.Point(500, 44);
            this.gprsModeLabel.Name = "gprsModeLabel";
            this.gprsModeLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsModeCombo
            // 
            this.gprsModeCombo.Location = new System.Drawing.Point(680, 41);
            this.gprsModeCombo.Name = "gprsModeCombo";
            this.gprsModeCombo.Size = new System.Drawing.Size(240, 21);
            this.gprsModeCombo.TabIndex = 20;
            this.gprsModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gprsApnLabel
            // 
            this.gprsApnLabel.Location = new System.Drawing.Point(500, 69);
            this.gprsApnLabel.Name = "gprsApnLabel";
            this.gprsApnLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsApnBox
            // 
            this.gprsApnBox.Location = new System.Drawing.Point(680, 66);
            this.gprsApnBox.Name = "gprsApnBox";
            this.gprsApnBox.Size = new System.Drawing.Size(240, 21);
            this.gprsApnBox.TabIndex = 21;
            // 
            // gprsUsrLabel
            // 
            this.gprsUsrLabel.Location = new System.Drawing.Point(500, 94);
            this.gprsUsrLabel.Name = "gprsUsrLabel";
            this.gprsUsrLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsUsrBox
            // 
            this.gprsUsrBox.Location = new System.Drawing.Point(680, 91);
            this.gprsUsrBox.Name = "gprsUsrBox";
            this.gprsUsrBox.Size = new System.Drawing.Size(240, 21);
            this.gprsUsrBox.TabIndex = 22;
            // 
            // gprsPwdLabel
            // 
            this.gprsPwdLabel.Location = new System.Drawing.Point(500, 119);
            this.gprsPwdLabel.Name = "gprsPwdLabel";
            this.gprsPwdLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsPwdBox
            // 
            this.gprsPwdBox.Location = new System.Drawing.Point(680, 116);
            this.gprsPwdBox.Name = "gprsPwdBox";
            this.gprsPwdBox.Size = new System.Drawing.Size(240, 21);
            this.gprsPwdBox.TabIndex = 23;
            // 
            // gprsIPLabel
            // 
            this.gprsIPLabel.Location = new System.Drawing.Point(500, 144);
            this.gprsIPLabel.Name = "gprsIPLabel";
            this.gprsIPLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsIPBox
            // 
            this.gprsIPBox.Location = new System.Drawing.Point(680, 141);
            this.gprsIPBox.Name = "gprsIPBox";
            this.gprsIPBox.Size = new System.Drawing.Size(240, 21);
            this.gprsIPBox.TabIndex = 24;
            // 
            // gprsPortLabel
            // 
            this.gprsPortLabel.Location = new System.Drawing.Point(500, 169);
            this.gprsPortLabel.Name = "gprsPortLabel";
            this.gprsPortLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsPortBox
            // 
            this.gprsPortBox.Location = new System.Drawing.Point(680, 166);
            this.gprsPortBox.Name = "gprsPortBox";
            this.gprsPortBox.Size = new System.Drawing.Size(240, 21);
            this.gprsPortBox.TabIndex = 25;
            // 
            // gprsBeatHeartLabel
            // 
            this.gprsBeatHeartLabel.Location = new System.Drawing.Point(500, 194);
            this.gprsBeatHeartLabel.Name = "gprsBeatHeartLabel";
            this.gprsBeatHeartLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsBeatHeartBox
            // 
            this.gprsBeatHeartBox.Location = new System.Drawing.Point(680, 191);
            this.gprsBeatHeartBox.Name = "gprsBeatHeartBox";
            this.gprsBeatHeartBox.Size = new System.Drawing.Size(240, 21);
            this.gprsBeatHeartBox.TabIndex = 26;
            // 
            // gprsFreeOfflineLabel
            // 
            this.gprsFreeOfflineLabel.Location = new System.Drawing.Point(500, 219);
            this.gprsFreeOfflineLabel.Name = "gprsFreeOfflineLabel";
            this.gprsFreeOfflineLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsFreeOfflineBox
            // 
            this.gprsFreeOfflineBox.Location = new System.Drawing.Point(680, 216);
            this.gprsFreeOfflineBox.Name = "gprsFreeOfflineBox";
            this.gprsFreeOfflineBox.Size = new System.Drawing.Size(240, 21);
            this.gprsFreeOfflineBox.TabIndex = 27;
            // 
            // gprsRetryCntLabel
            // 
            this.gprsRetryCntLabel.Location = new System.Drawing.Point(500, 244);
            this.gprsRetryCntLabel.Name = "gprsRetryCntLabel";
            this.gprsRetryCntLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsRetryCntBox
            // 
            this.gprsRetryCntBox.Location = new System.Drawing.Point(680, 241);
            this.gprsRetryCntBox.Name = "gprsRetryCntBox";
            this.gprsRetryCntBox.Size = new System.Drawing.Size(240, 21);
            this.gprsRetryCntBox.TabIndex = 28;
            // 
            // gprsRegModeLabel
            // 
            this.gprsRegModeLabel.Location = new System.Drawing.Point(500, 269);
            this.gprsRegModeLabel.Name = "gprsRegModeLabel";
            this.gprsRegModeLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsRegModeBox
            // 
            this.gprsRegModeBox.Location = new System.Drawing.Point(680, 266);
            this.gprsRegModeBox.Name = "gprsRegModeBox";
            this.gprsRegModeBox.Size = new System.Drawing.Size(240, 21);
            this.gprsRegModeBox.TabIndex = 29;
            // 
            // gprsRegDatLabel
            // 
            this.gprsRegDatLabel.Location = new System.Drawing.Point(500, 294);
            this.gprsRegDatLabel.Name = "gprsRegDatLabel";
            this.gprsRegDatLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsRegDatBox
            // 
            this.gprsRegDatBox.Location = new System.Drawing.Point(680, 291);
            this.gprsRegDatBox.Name = "gprsRegDatBox";
            this.gprsRegDatBox.Size = new System.Drawing.Size(240, 21);
            this.gprsRegDatBox.TabIndex = 30;
            // 
            // gprsServerAckRegLabel
            // 
            this.gprsServerAckRegLabel.Location = new System.Drawing.Point(500, 319);
            this.gprsServerAckRegLabel.Name = "gprsServerAckRegLabel";
            this.gprsServerAckRegLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsServerAckRegBox
            // 
            this.gprsServerAckRegBox.Location = new System.Drawing.Point(680, 316);
            this.gprsServerAckRegBox.Name = "gprsServerAckRegBox";
            this.gprsServerAckRegBox.Size = new System.Drawing.Size(240, 21);
            this.gprsServerAckRegBox.TabIndex = 31;
            // 
            // gprsServerKickOffLabel
            // 
            this.gprsServerKickOffLabel.Location = new System.Drawing.Point(500, 344);
            this.gprsServerKickOffLabel.Name = "gprsServerKickOffLabel";
            this.gprsServerKickOffLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsServerKickOffBox
            // 
            this.gprsServerKickOffBox.Location = new System.Drawing.Point(680, 341);
            this.gprsServerKickOffBox.Name = "gprsServerKickOffBox";
            this.gprsServerKickOffBox.Size = new System.Drawing.Size(240, 21);
            this.gprsServerKickOffBox.TabIndex = 32;
            // 
            // gprsHeartContLabel
            // 
            this.gprsHeartContLabel.Location = new System.Drawing.Point(500, 369);
            this.gprsHeartContLabel.Name = "gprsHeartContLabel";
            this.gprsHeartContLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsHeartContBox
            // 
            this.gprsHeartContBox.Location = new System.Drawing.Point(680, 366);
            this.gprsHeartContBox.Name = "gprsHeartContBox";
            this.gprsHeartContBox.Size = new System.Drawing.Size(240, 21);
            this.gprsHeartContBox.TabIndex = 33;
            // 
            // gprsServerAckHeartLabel
            // 
            this.gprsServerAckHeartLabel.Location = new System.Drawing.Point(500, 394);
            this.gprsServerAckHeartLabel.Name = "gprsServerAckHeartLabel";
            this.gprsServerAckHeartLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // gprsServerAckHeartBox
            // 
            this.gprsServerAckHeartBox.Location = new System.Drawing.Point(680, 391);
            this.gprsServerAckHeartBox.Name = "gprsServerAckHeartBox";
            this.gprsServerAckHeartBox.Size = new System.Drawing.Size(240, 21);
            this.gprsServerAckHeartBox.TabIndex = 34;
            // 
            // GPRS
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1112, 566);
            this.Controls.Add(this.ethHead);
            this.Controls.Add(this.netLinkPriorityLabel);
            this.Controls.Add(this.netLinkPriorityCombo);
            this.Controls.Add(this.isSetCommuLabel);
            this.Controls.Add(this.isSetCommuCombo);
            this.Controls.Add(this.dhcpEnabledLabel);
            this.Controls.Add(this.dhcpEnabledCombo);
            this.Controls.Add(this.localIpLabel);
            this.Controls.Add(this.localIpBox);
            this.Controls.Add(this.localPortLabel);
            this.Controls.Add(this.localPortBox);
            this.Controls.Add(this.subNetMaskLabel);
            this.Controls.Add(this.subNetMaskBox);
            this.Controls.Add(this.gateIpLabel);
            this.Controls.Add(this.gateIpBox);
            this.Controls.Add(this.dNSIP1Label);
            this.Controls.Add(this.dNSIP1Box);
            this.Controls.Add(this.dNSIP2Label);
            this.Controls.Add(this.dNSIP2Box);
            this.Controls.Add(this.ethTarIPLabel);
            this.Controls.Add(this.ethTarIPBox);
            this.Controls.Add(this.ethTarTCPPortLabel);
            this.Controls.Add(this.ethTarTCPPortBox);
            this.Controls.Add(this.ethBeatHeartLabel);
            this.Controls.Add(this.ethBeatHeartBox);
            this.Controls.Add(this.ethFreeofflineLabel);
            this.Controls.Add(this.ethFreeofflineBox);
            this.Controls.Add(this.ethRetryCntLabel);
            this.Controls.Add(this.ethRetryCntBox);
            this.Controls.Add(this.ethRegModeLabel);
            this.Controls.Add(this.ethRegModeBox);
            this.Controls.Add(this.ethRegDatLabel);
            this.Controls.Add(this.ethRegDatBox);
            this.Controls.Add(this.ethServerAckRegLabel);
            this.Controls.Add(this.ethServerAckRegBox);
            this.Controls.Add(this.ethServerKickOffLabel);
            this.Controls.Add(this.ethServerKickOffBox);
            this.Controls.Add(this.ethHeartContLabel);
            this.Controls.Add(this.ethHeartContBox);
            this.Controls.Add(this.ethServerAckHeartLabel);
            this.Controls.Add(this.ethServerAckHeartBox);
            this.Controls.Add(this.gprsHead);
            this.Controls.Add(this.gprsModeLabel);
            this.Controls.Add(this.gprsModeCombo);
            this.Controls.Add(this.gprsApnLabel);
            this.Controls.Add(this.gprsApnBox);
            this.Controls.Add(this.gprsUsrLabel);
            this.Controls.Add(this.gprsUsrBox);
            this.Controls.Add(this.gprsPwdLabel);
            this.Controls.Add(this.gprsPwdBox);
            this.Controls.Add(this.gprsIPLabel);
            this.Controls.Add(this.gprsIPBox);
            this.Controls.Add(this.gprsPortLabel);
            this.Controls.Add(this.gprsPortBox);
            this.Controls.Add(this.gprsBeatHeartLabel);
            this.Controls.Add(this.gprsBeatHeartBox);
            this.Controls.Add(this.gprsFreeOfflineLabel);
            this.Controls.Add(this.gprsFreeOfflineBox);
            this.Controls.Add(this.gprsRetryCntLabel);
            this.Controls.Add(this.gprsRetryCntBox);
            this.Controls.Add(this.gprsRegModeLabel);
            this.Controls.Add(this.gprsRegModeBox);
            this.Controls.Add(this.gprsRegDatLabel);
            this.Controls.Add(this.gprsRegDatBox);
            this.Controls.Add(this.gprsServerAckRegLabel);
            this.Controls.Add(this.gprsServerAckRegBox);
            this.Controls.Add(this.gprsServerKickOffLabel);
            this.Controls.Add(this.gprsServerKickOffBox);
            this.Controls.Add(this.gprsHeartContLabel);
            this.Controls.Add(this.gprsHeartContBox);
            this.Controls.Add(this.gprsServerAckHeartLabel);
            this.Controls.Add(this.gprsServerAckHeartBox);
            this.Name = "GPRS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ethHead;
        private System.Windows.Forms.Label netLinkPriorityLabel;
        private System.Windows.Forms.ComboBox netLinkPriorityCombo;
        private System.Windows.Forms.Label isSetCommuLabel;
        private System.Windows.Forms.ComboBox isSetCommuCombo;
        private System.Windows.Forms.Label dhcpEnabledLabel;
        private System.Windows.Forms.ComboBox dhcpEnabledCombo;
        private System.Windows.Forms.Label localIpLabel;
        private System.Windows.Forms.TextBox localIpBox;
        private System.Windows.Forms.Label localPortLabel;
        private System.Windows.Forms.TextBox localPortBox;
        private System.Windows.Forms.Label subNetMaskLabel;
        private System.Windows.Forms.TextBox subNetMaskBox;
        private System.Windows.Forms.Label gateIpLabel;
        private System.Windows.Forms.TextBox gateIpBox;
        private System.Windows.Forms.Label dNSIP1Label;
        private System.Windows.Forms.TextBox dNSIP1Box;
        private System.Windows.Forms.Label dNSIP2Label;
        private System.Windows.Forms.TextBox dNSIP2Box;
        private System.Windows.Forms.Label ethTarIPLabel;
        private System.Windows.Forms.TextBox ethTarIPBox;
        private System.Windows.Forms.Label ethTarTCPPortLabel;
        private System.Windows.Forms.TextBox ethTarTCPPortBox;
        private System.Windows.Forms.Label ethBeatHeartLabel;
        private System.Windows.Forms.TextBox ethBeatHeartBox;
        private System.Windows.Forms.Label ethFreeofflineLabel;
        private System.Windows.Forms.TextBox ethFreeofflineBox;
        private System.Windows.Forms.Label ethRetryCntLabel;
        private System.Windows.Forms.TextBox ethRetryCntBox;
        private System.Windows.Forms.Label ethRegModeLabel;
        private System.Windows.Forms.TextBox ethRegModeBox;
        private System.Windows.Forms.Label ethRegDatLabel;
        private System.Windows.Forms.TextBox ethRegDatBox;
        private System.Windows.Forms.Label ethServerAckRegLabel;
        private System.Windows.Forms.TextBox ethServerAckRegBox;
        private System.Windows.Forms.Label ethServerKickOffLabel;
        private System.Windows.Forms.TextBox ethServerKickOffBox;
        private System.Windows.Forms.Label ethHeartContLabel;
        private System.Windows.Forms.TextBox ethHeartContBox;
        private System.Windows.Forms.Label ethServerAckHeartLabel;
        private System.Windows.Forms.TextBox ethServerAckHeartBox;
        private System.Windows.Forms.Label gprsHead;
        private System.Windows.Forms.Label gprsModeLabel;
        private System.Windows.Forms.ComboBox gprsModeCombo;
        private System.Windows.Forms.Label gprsApnLabel;
        private System.Windows.Forms.TextBox gprsApnBox;
        private System.Windows.Forms.Label gprsUsrLabel;
        private System.Windows.Forms.TextBox gprsUsrBox;
        private System.Windows.Forms.Label gprsPwdLabel;
        private System.Windows.Forms.TextBox gprsPwdBox;
        private System.Windows.Forms.Label gprsIPLabel;
        private System.Windows.Forms.TextBox gprsIPBox;
        private System.Windows.Forms.Label gprsPortLabel;
        private System.Windows.Forms.TextBox gprsPortBox;
        private System.Windows.Forms.Label gprsBeatHeartLabel;
        private System.Windows.Forms.TextBox gprsBeatHeartBox;
        private System.Windows.Forms.Label gprsFreeOfflineLabel;
        private System.Windows.Forms.TextBox gprsFreeOfflineBox;
        private System.Windows.Forms.Label gprsRetryCntLabel;
        private System.Windows.Forms.TextBox gprsRetryCntBox;
        private System.Windows.Forms.Label gprsRegModeLabel;
        private System.Windows.Forms.TextBox gprsRegModeBox;
        private System.Windows.Forms.Label gprsRegDatLabel;
        private System.Windows.Forms.TextBox gprsRegDatBox;
        private System.Windows.Forms.Label gprsServerAckRegLabel;
        private System.Windows.Forms.TextBox gprsServerAckRegBox;
        private System.Windows.Forms.Label gprsServerKickOffLabel;
        private System.Windows.Forms.TextBox gprsServerKickOffBox;
        private System.Windows.Forms.Label gprsHeartContLabel;
        private System.Windows.Forms.TextBox gprsHeartContBox;
        private System.Windows.Forms.Label gprsServerAckHeartLabel;
        private System.Windows.Forms.TextBox gprsServerAckHeartBox;
    }
}
