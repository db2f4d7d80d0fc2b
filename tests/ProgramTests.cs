/*
 * Tests drive the program's windows through the Windows Forms message loop. Each test arms a
 * polling timer with WhenOpen before a blocking call (Program.Main, Application.Run or
 * ScriptHost.RunApplication). The timer's callback records values from the open form into locals
 * and closes it, which lets the loop return so the assertions run afterward. WhenOpen must come
 * first, since nothing after the blocking call runs until the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Xunit;

public class ProgramTests {
	/// <summary>
	/// Polls the message loop and hands the newest open form to the action once the given number
	/// of forms is open.
	/// </summary>
	private static void WhenOpen(int count, Action<Form> action) {
		// This timer ticks on the UI thread only while a message loop pumps, so the action may
		// touch forms directly.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += (sender, e) => {
			// Index count - 1 takes the newest form. For example, count 2 hands over the message
			// box that opened above the main window.
			if (Application.OpenForms.Count == count) {
				// Disposing before the action stops further ticks, so the action runs once even
				// when it blocks in a nested loop.
				timer.Dispose();
				action(Application.OpenForms[count - 1]);
			}
		};
		timer.Start();
	}

	[Fact]
	public void MainOpensTheLuckySixWindowAndReturnsWhenItCloses() {
		Form opened = null;
		Size clientSize = Size.Empty;
		String title = null;
		WhenOpen(1, form => {
			opened = form;
			clientSize = form.ClientSize;
			title = form.Text;
			form.Close();
		});
		Program.Main(new String[0]);
		Assert.IsType<RunningSystemCommands>(opened);
		Assert.Equal(new Size(800, 600), clientSize);
		Assert.StartsWith("Lucky 6 |", title);
		Assert.False(opened.MaximizeBox || opened.MinimizeBox);
	}

	[Fact]
	public void AboutShowsTheCompanyDetailsAndTheWindowStays() {
		RunningSystemCommands window = new RunningSystemCommands();
		String message = null;
		bool stayed = false;
		WhenOpen(1, form => {
			// The inner poll is armed before the click because the box is modal. PerformClick
			// returns only after the inner action presses the box's accept button.
			WhenOpen(2, box => {
				// Mono's message box form keeps its text in a private field.
				message = (String)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
				((Button)box.AcceptButton).PerformClick();
			});
			window.AboutBtn.PerformClick();
			// This is read after the box has closed.
			stayed = Application.OpenForms.Count == 1 && window.Visible;
			window.Close();
		});
		Application.Run(window);
		Assert.Equal("Company: Taldevan Pty Ltd\nTel:(000)555-0100\nRegistration:0000/000000/00\nWebsite: www.taldevan.example", message);
		Assert.True(stayed);
	}

	[Fact]
	public void TheFormRunsOnTheHostsEngineAndANewFormCreatesOneAndKeepsIt() {
		// The engine is created with this scope already pushed, and the form must reuse that
		// engine.
		GlobalScope scope = VsaEngine.CreateEngineAndGetGlobalScope(true, new String[0]);
		VsaEngine formEngine = null;
		WhenOpen(1, form => {
			formEngine = ((INeedEngine)form).GetEngine();
			form.Close();
		});
		new ScriptHost(scope).RunApplication();
		Assert.Same(scope.engine, formEngine);
		INeedEngine fresh = new RunningSystemCommands();
		Assert.NotNull(fresh.GetEngine());
		// Repeated calls return one instance, so a form keeps the engine it creates.
		Assert.Same(fresh.GetEngine(), fresh.GetEngine());
	}

	[Fact]
	public void TheFormLaysOutItsControlsAndLoadsEachLogo() {
		using (RunningSystemCommands form = new RunningSystemCommands()) {
			Assert.True(form.Controls.GetChildIndex(form.Logo) < form.Controls.GetChildIndex(form.MyPanel));
			Assert.Same(form.MyPanel, form.AboutBtn.Parent);
			Assert.Equal(new Point(680, 10), form.AboutBtn.Location);
			Assert.Same(form, form.lbl.Parent);
			Button[] picks = { form.Pick_2, form.Pick_3, form.Pick_6, form.PickHotBall };
			for (int i = 0; i < picks.Length; i++) {
				// For example, i = 2 gives (260, 300).
				Assert.Equal(new Point(40 + 110 * i, 300), picks[i].Location);
				Assert.True(form.Controls.GetChildIndex(picks[i]) < form.Controls.GetChildIndex(form.MyRenderPanel));
			}
			Assert.Equal(new[] { 10, 240, 550 }, new[] { form.UthingoLogo.Left, form.HollyWoodLogo.Left, form.UkWoodLogo.Left });
			PictureBox[] boxes = { form.Logo, form.UthingoLogo, form.HollyWoodLogo, form.UkWoodLogo };
			String[] assets = { "asset_a.hcx", "asset_b.hcx", "asset_c.hcx", "asset_d.hcx" };
			for (int i = 0; i < boxes.Length; i++) {
				// The first box sits at top 0 and the other three at 380.
				Assert.Equal(i == 0 ? 0 : 380, boxes[i].Top);
				Assert.Equal(assets[i], boxes[i].ImageLocation);
				boxes[i].Load();
				Assert.NotNull(boxes[i].Image);
			}
		}
	}
}
