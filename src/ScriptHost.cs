/*
 * Builds and shows a fixed-layout Windows Forms window from a JScript engine scope. ScriptHost
 * imports namespaces into the shared engine, creates the form, hands it the engine through
 * INeedEngine, and then blocks in Application.Run until the window closes. The form's constructor
 * first creates every control and then calls the layout methods in sequence. Each layout method
 * sizes and places one control or group and adds it to the form or to the top panel. Only the
 * About button gets a click handler.
 */
using System;

using System.Runtime.CompilerServices;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

/// <summary>
/// A global scope chained to the engine's own scope, so it shares that engine and its imports.
/// </summary>
[CompilerGlobalScopeAttribute()]
public class ScriptHost : GlobalScope {
	public ScriptHost(GlobalScope parent) : base(parent, parent.engine) { 
	}
	/// <summary>
	/// The imports run on the engine before the form is created. Application.Run blocks until the
	/// form closes, so null is returned only after that.
	/// </summary>
	public Object RunApplication() {
		Microsoft.JScript.Import.JScriptImport("System", engine);
		Microsoft.JScript.Import.JScriptImport("System.Windows.Forms", engine);
		Microsoft.JScript.Import.JScriptImport("System.Drawing", engine);
		Microsoft.JScript.Import.JScriptImport("Accessibility", engine);
		// SetEngine stores the host's engine in the form, so the form's GetEngine returns it
		// instead of creating one.
		RunningSystemCommands form = new RunningSystemCommands();
		((INeedEngine)form).SetEngine(engine);
		System.Windows.Forms.Application.Run(form);
		return null; 
	}
}

/// <summary>
/// The form is marked serializable, but its engine field is excluded from serialization.
/// </summary>
[SerializableAttribute()]
public class RunningSystemCommands : System.Windows.Forms.Form, INeedEngine {
	public System.Windows.Forms.Panel MyPanel;
	public System.Windows.Forms.Panel MyRenderPanel;
	public System.Windows.Forms.Button AboutBtn;
	public System.Windows.Forms.PictureBox Logo;
	public System.Windows.Forms.Label lbl;
	public System.Windows.Forms.PictureBox UthingoLogo;
	public System.Windows.Forms.PictureBox HollyWoodLogo;
	public System.Windows.Forms.PictureBox UkWoodLogo;
	public System.Windows.Forms.Button Pick_2;
	public System.Windows.Forms.Button Pick_3;
	public System.Windows.Forms.Button Pick_6;
	public System.Windows.Forms.Button PickHotBall;
	/// <summary>
	/// Null until SetEngine runs or GetEngine creates one.
	/// </summary>
	[NonSerializedAttribute()]
	private VsaEngine vsaEngine;

	/// <summary>
	/// Only constructs the controls. It must run before any layout method, which all dereference
	/// these fields.
	/// </summary>
	private void InitializeComponent() {
		this.MyPanel = new System.Windows.Forms.Panel();
		this.MyRenderPanel = new System.Windows.Forms.Panel();
		this.AboutBtn = new System.Windows.Forms.Button();
		this.Logo = new System.Windows.Forms.PictureBox();
		this.lbl = new System.Windows.Forms.Label();
		this.UthingoLogo = new System.Windows.Forms.PictureBox();
		this.HollyWoodLogo = new System.Windows.Forms.PictureBox();
		this.UkWoodLogo = new System.Windows.Forms.PictureBox();
		this.Pick_2 = new System.Windows.Forms.Button();
		this.Pick_3 = new System.Windows.Forms.Button();
		this.Pick_6 = new System.Windows.Forms.Button();
		this.PickHotBall = new System.Windows.Forms.Button();
	}
	/// <summary>
	/// The order of the Add calls matters: in WinForms, controls added earlier are drawn on top.
	/// The logo is added before the top panel it overlaps, and the pick buttons are added before
	/// the lower panel that surrounds them, so neither is hidden.
	/// </summary>
	public RunningSystemCommands() {
		InitializeComponent();
		this.Text = "Lucky 6 | Office: +27 (000) 555-0100 TaldeVan(Pty)Ltd (c) 2016 | Reg: 0000/000000/00 |Tax Number: 0000000000";
		ClientSize = new System.Drawing.Size(800, 600);
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		MaximizeBox=false;
		MinimizeBox=false;
		AutoScroll = false;
		UthingoLogoLuckySix();
		HollyWoodLogoLuckySix();
		UkLogoLuckySix();
		LogoLuckySix();
		TopPanelLayer();
		AboutCompanyDetails();
		CompanyData();
		RenderPickButtons();
		RenderButtonPanel();
	}
	/// <summary>
	/// The three bottom images share the row at y=380 and start at x 10, 240 and 550.
	/// </summary>
	public virtual System.Windows.Forms.PictureBox UthingoLogoLuckySix() {
		this.UthingoLogo.Size = new System.Drawing.Size(210, 150);
		this.UthingoLogo.TabStop = false;
		this.UthingoLogo.Location = new System.Drawing.Point(10, 380);
		this.UthingoLogo.ImageLocation = "asset_b.hcx";
		this.Controls.Add(UthingoLogo);
		return this.UthingoLogo;
	}
	public virtual System.Windows.Forms.PictureBox HollyWoodLogoLuckySix() {
		this.HollyWoodLogo.Size = new System.Drawing.Size(300, 150);
		this.HollyWoodLogo.TabStop = false;
		this.HollyWoodLogo.Location = new System.Drawing.Point(240, 380);
		this.HollyWoodLogo.ImageLocation = "asset_c.hcx";
		this.Controls.Add(HollyWoodLogo);
		return this.HollyWoodLogo;
	}
	public virtual System.Windows.Forms.PictureBox UkLogoLuckySix() {
		this.UkWoodLogo.Size = new System.Drawing.Size(300, 150);
		this.UkWoodLogo.TabStop = false;
		this.UkWoodLogo.Location = new System.Drawing.Point(550, 380);
		this.UkWoodLogo.ImageLocation = "asset_d.hcx";
		this.Controls.Add(UkWoodLogo);
		return this.UkWoodLogo;
	}
	/// <summary>
	/// Placed at the origin, 400 by 150, so it covers the left part of the 50-pixel-high top panel.
	/// </summary>
	public virtual System.Windows.Forms.PictureBox LogoLuckySix() {
		this.Logo.Size = new System.Drawing.Size(400, 150);
		this.Logo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Logo.TabStop = false;
		this.Logo.Location = new System.Drawing.Point(0, 0);
		this.Logo.ImageLocation = "asset_a.hcx";
		this.Controls.Add(Logo);
		return this.Logo;
	}
	/// <summary>
	/// No Location is set, so the panel stays at (0,0), spanning the full 800-pixel width.
	/// </summary>
	public virtual System.Windows.Forms.Panel TopPanelLayer()
	{
		this.MyPanel.Size = new System.Drawing.Size(800, 50);
		this.MyPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.MyPanel.Name = "This is a panel";
		this.Controls.Add(MyPanel);
		return this.MyPanel;
	}
	/// <summary>
	/// The button is added to the top panel, so its position is relative to that panel. At x=680
	/// with width 100, it ends at 780.
	/// </summary>
	public virtual void AboutCompanyDetails()
	{
		this.AboutBtn.Size = new System.Drawing.Size(100, 35);
		this.AboutBtn.Location = new System.Drawing.Point(680, 10);
		this.AboutBtn.Text = "About";
		this.AboutBtn.Click += new System.EventHandler(this.AboutEventHandler);
		this.MyPanel.Controls.Add(AboutBtn);
	}
	public virtual void CompanyData(){
		this.lbl.Location = new System.Drawing.Point(450, 80);
		this.lbl.Text = "Generate Lucky Numbers with our software\nIncrease your chances of winning!!";
		this.lbl.Size = new System.Drawing.Size(400, 200);
		this.Controls.Add(lbl);
	}
	/// <summary>
	/// Four 100-wide buttons at x 40, 150, 260 and 370, leaving 10-pixel gaps. At y=300 with height
	/// 50, they sit inside the lower panel's band from 280 to 370. None gets a click handler.
	/// Returns the form itself.
	/// </summary>
	public virtual RunningSystemCommands RenderPickButtons()
	{
		this.Pick_2.Size = new System.Drawing.Size(100, 50);
		this.Pick_2.Text = "Quick Pick 2";
		this.Pick_2.Name = "QuicK Pick Lucky 2";
		this.Pick_2.Location = new System.Drawing.Point(40, 300);
		this.Controls.Add(Pick_2);
		this.Pick_3.Size = new System.Drawing.Size(100, 50);
		this.Pick_3.Text = "Quick Pick 3";
		this.Pick_3.Name = "Quick Pick Lucky 3";
		this.Pick_3.Location = new System.Drawing.Point(150, 300);
		this.Controls.Add(Pick_3);
		this.Pick_6.Size = new System.Drawing.Size(100, 50);
		this.Pick_6.Text = "Quick Pick 6";
		this.Pick_6.Name = "Quick Pick Lucky 6";
		this.Pick_6.Location = new System.Drawing.Point(260, 300);
		this.Controls.Add(Pick_6);
		this.PickHotBall.Size = new System.Drawing.Size(100, 50);
		this.PickHotBall.Text = "Lucky Hot Ball";
		this.PickHotBall.Name = "Quick Pick Lucky Hot Ball";
		this.PickHotBall.Location = new System.Drawing.Point(370, 300);
		this.Controls.Add(PickHotBall);
		return this;
	}
	/// <summary>
	/// Added after the pick buttons, so it is drawn behind them.
	/// </summary>
	public virtual System.Windows.Forms.Panel RenderButtonPanel()
	{
		this.MyRenderPanel.Size = new System.Drawing.Size(800, 90);
		this.MyRenderPanel.Location = new System.Drawing.Point(0, 280);
		this.MyRenderPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.MyRenderPanel.Name = "This is a panel";
		this.Controls.Add(MyRenderPanel);
		return this.MyRenderPanel;
	}
	public virtual void AboutEventHandler(System.Object sender , System.EventArgs e)
	{
		var content = "Company: Taldevan Pty Ltd\nTel:(000)555-0100\nRegistration:0000/000000/00\nWebsite: www.taldevan.example";
		System.Windows.Forms.MessageBox.Show(content);
	}
	/// <summary>
	/// Creates an engine lazily only if none was set, then keeps returning that one.
	/// </summary>
	VsaEngine INeedEngine.GetEngine() {
		if (vsaEngine == null) {
			vsaEngine = VsaEngine.CreateEngine();
		}
		return vsaEngine;
	}
	/// <summary>
	/// Overwrites any engine already held, including one created lazily.
	/// </summary>
	void INeedEngine.SetEngine(VsaEngine engine) {
		vsaEngine = engine;
	}
}
