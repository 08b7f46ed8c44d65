/*
 * Computes the area of a ring from the outer (R) and inner (r) radii typed on the page, showing an
 * overlay message for blank, unparsable or out-of-order input.
 */
namespace AreaCalc.Area;

public partial class DoNut : ContentPage {
	public DoNut() {
		InitializeComponent();
	}
	private void btnCalc_Clicked(object sender, EventArgs e) {
		try {
			string radius = txtA.Text.Trim();
			string iRadius = txtB.Text.Trim();

			if (string.IsNullOrEmpty(radius)) {
				overlayMessage.ShowMessage("Enter radius (R).", false, true);
				return;
			}
			if (string.IsNullOrEmpty(iRadius)) {
				overlayMessage.ShowMessage("Enter radius (r).", false, true);
				return;
			}
			// Parse radius
			double r;
			try { r = double.Parse(radius); } catch { overlayMessage.ShowMessage("Enter valid radius (R).", false, true); return; }

			// Parse inner radius

			double ir;
			try { ir = double.Parse(iRadius); } catch { overlayMessage.ShowMessage("Enter valid radius (r).", false, true); return; }

			// Equal radii pass this check and give an area of zero.
			if (r < ir) {
				overlayMessage.ShowMessage("Outer radius must be greater than inner radius.", false, true);
				return;
			}

			// Calculation
			double ans = Math.PI * (r * r - ir * ir);

			// For example, R = 5 and r = 3 give π·16 ≈ 50.2654…, shown as "50.265".
			lblArea.Text = ans.ToString("0.###");
		} catch {
			// Catches anything the inner checks miss, such as Trim on a null Text.
			overlayMessage.ShowMessage("Error! please try again.", false, true);
		}
	}
}
