/*
 * Tests the hall form by driving its diagram the way a user would: clicks go through the diagram's
 * own hit test, and buttons are pressed with PerformClick. All tests share one shown form, and
 * each test starts with Reset, so they do not depend on the order they run in. Shelf layouts are
 * checked by position and angle through AssertShelf. The bar and spots of each shelf are found
 * through the model objects held in their Tag.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Demo_Project.Model;
using Telerik.WinControls.UI;
using Xunit;

namespace Demo_Project.Tests
{
    /// <summary>
    /// Drives the hall form as a user would: clicks on its diagram and its buttons.
    /// </summary>
    public class DistributionHallTests
    {
        /// <summary>
        /// One form for all tests: the manager's list is static, so every further form would add
        /// another set of shelves to it.
        /// </summary>
        private static readonly DistributionHall Form = ShowForm();

        private static RadDiagram Diagram => (RadDiagram)Form.Controls["radDiagram"];

        private static DistributionHall ShowForm()
        {
            var form = new DistributionHall();
            form.Show();
            return form;
        }

        [Fact]
        public void StartShowsBothShelvesWithFiveSpotsEach()
        {
            Reset();

            // Two bars plus five spots for each of the two shelves make twelve shapes.
            Assert.Equal(12, Diagram.Shapes.Count());
            Assert.Equal(new[] { "Shelve 1", "Shelve 2" }, Diagram.Groups.Select(x => x.Name));
            Assert.Equal(320, Bar("Shelve 1").Width);
            Assert.Equal(10, Bar("Shelve 1").Height);
            Assert.Equal(60, Spot("Shelve 1", 1).Width);
            Assert.Equal(40, Spot("Shelve 1", 1).Height);
            // Spot i of Shelve 1 sits at (80 + 64 * (i - 1), 25), so the 60-wide spots leave a
            // 4-pixel gap between them.
            AssertShelf("Shelve 1", 80, 40, 80, 25, 64, 0, 0);
            AssertShelf("Shelve 2", 80, 250, 210, 365, 0, -64, 270);

            // Shelve 1's Spot 1 is painted translucent orange over the white diagram.
            using (var bitmap = new Bitmap(Diagram.Width, Diagram.Height))
            {
                Diagram.DrawToBitmap(bitmap, new Rectangle(Point.Empty, Diagram.Size));
                // (90, 30) lies inside Spot 1, which spans x 80 to 140 and y 25 to 65.
                Color spot = bitmap.GetPixel(90, 30);
                // Red above green above blue matches the orange, and blue above 100 shows the
                // white showing through the translucent fill.
                Assert.True(spot.R > spot.G && spot.G > spot.B && spot.B > 100, spot.ToString());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(500, 400).ToArgb());
            }
        }

        [Fact]
        public void SwitchRotationTurnsTheShelfOfAClickedSpotAndBackWithoutDrift()
        {
            Reset();
            // Spot 1 of Shelve 2 is centred at (240, 385) once turned, so this click lands on it
            // and selects its shelf.
            ClickAt(240, 385);

            Click("buttonSwitchOrientation");
            Assert.Equal(ShelveOrientation.LeftToRight, Model("Shelve 2").Orientation);
            AssertShelf("Shelve 2", 80, 250, 80, 235, 64, 0, 0);

            // With the first switch, this makes ten switches in all, and the shelf must come back
            // to the starting layout to six decimal places.
            for (int i = 0; i < 9; i++)
            {
                Click("buttonSwitchOrientation");
            }

            Assert.Equal(ShelveOrientation.BottomToTop, Model("Shelve 2").Orientation);
            AssertShelf("Shelve 2", 80, 250, 210, 365, 0, -64, 270);
        }

        [Fact]
        public void ClickingAShelfBarSelectsItAndSwitchRotationTurnsItAboutItsGroupsCentre()
        {
            Reset();
            // x = 142 falls in the gap between Spot 1 (ending at 140) and Spot 2 (starting at
            // 144), so this click hits the bar and not a spot.
            ClickAt(142, 45);

            Click("buttonSwitchOrientation");

            Assert.Equal(ShelveOrientation.BottomToTop, Model("Shelve 1").Orientation);
            // Spot 1's centre (110, 45) turns a quarter turn about the group centre (240, 45) to
            // (240, 175), which puts its corner at (210, 155).
            AssertShelf("Shelve 1", 80, 40, 210, 155, 0, -64, 270);
            // Shelve 2 is unchanged, so only the clicked shelf turned.
            AssertShelf("Shelve 2", 80, 250, 210, 365, 0, -64, 270);
        }

        [Fact]
        public void ClickOnEmptyDiagramSelectsNothingAndKeepsAnEarlierSelection()
        {
            Reset();
            // Clearing the private field leaves no shelf selected, so the switch button has
            // nothing to turn.
            typeof(DistributionHall).GetField("selectedShelve", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, null);
            var before = Layout();

            Click("buttonSwitchOrientation");
            // No shape covers (500, 400), as the first test's white pixel shows.
            ClickAt(500, 400);
            Click("buttonSwitchOrientation");
            Assert.Equal(before, Layout());

            ClickAt(240, 385);
            ClickAt(500, 400);
            Click("buttonSwitchOrientation");
            AssertShelf("Shelve 2", 80, 250, 80, 235, 64, 0, 0);
        }

        [Fact]
        public void RefreshRedrawsTheShelvesInTheirCurrentOrientation()
        {
            Reset();
            ClickAt(240, 385);
            Click("buttonSwitchOrientation");

            Click("buttonRefresh");

            // The count stays at twelve, so a refresh replaces the shapes instead of adding a
            // second set.
            Assert.Equal(12, Diagram.Shapes.Count());
            Assert.Equal(new[] { "Shelve 1", "Shelve 2" }, Diagram.Groups.Select(x => x.Name));
            AssertShelf("Shelve 1", 80, 40, 80, 25, 64, 0, 0);
            AssertShelf("Shelve 2", 80, 250, 80, 235, 64, 0, 0);

            Click("buttonSwitchOrientation");
            AssertShelf("Shelve 2", 80, 250, 210, 365, 0, -64, 270);
        }

        /// <summary>
        /// Brings each shelf back to the orientation it starts in, by selecting and switching it.
        /// </summary>
        private static void Reset()
        {
            foreach (var (name, start) in new[] { ("Shelve 1", ShelveOrientation.LeftToRight), ("Shelve 2", ShelveOrientation.BottomToTop) })
            {
                if (Model(name).Orientation != start)
                {
                    RadDiagramShape bar = Bar(name);
                    // The click uses the bar's centre, and the switch is then expected to turn
                    // that shelf back.
                    ClickAt(bar.Position.X + bar.Width / 2, bar.Position.Y + bar.Height / 2);
                    Click("buttonSwitchOrientation");
                }
            }
        }

        private static void Click(string button)
        {
            ((Button)Form.Controls[button]).PerformClick();
        }

        private static void ClickAt(double x, double y)
        {
            var click = new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0);
            // OnMouseClick is protected, so it is invoked through reflection, which runs the
            // diagram's topmost-shape hit test. The coordinates are truncated to whole pixels.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Diagram, new object[] { click });
        }

        private static ShelveModel Model(string shelf)
        {
            return (ShelveModel)Bar(shelf).Tag;
        }

        private static RadDiagramShape Bar(string shelf)
        {
            // Single throws if a shelf has no bar or more than one bar, which would catch
            // duplicated shapes.
            return Diagram.Shapes.OfType<RadDiagramShape>().Single(x => (x.Tag as ShelveModel)?.Name == shelf);
        }

        private static RadDiagramShape Spot(string shelf, int position)
        {
            return Diagram.Shapes.OfType<RadDiagramShape>().Single(x => x.Tag is SpotModel spot && spot.Position == position && spot.Shelve.Name == shelf);
        }

        private static string[] Layout()
        {
            // Formatting positions to six places lets rounding noise below 1e-6 compare equal
            // between two layouts.
            return Diagram.Shapes.Select(x => $"{x.Position.X:F6} {x.Position.Y:F6} {x.RotationAngle}").ToArray();
        }

        /// <summary>
        /// Checks the bar's position and that spot i lies at spot + step * (i - 1), all turned by
        /// the angle.
        /// </summary>
        private static void AssertShelf(string shelf, double barX, double barY, double spotX, double spotY, double stepX, double stepY, double angle)
        {
            AssertAt(Bar(shelf), barX, barY, angle);
            for (int i = 1; i <= 5; i++)
            {
                AssertAt(Spot(shelf, i), spotX + stepX * (i - 1), spotY + stepY * (i - 1), angle);
            }
        }

        private static void AssertAt(RadDiagramShape shape, double x, double y, double angle)
        {
            Assert.Equal(x, shape.Position.X, 6);
            Assert.Equal(y, shape.Position.Y, 6);
            // Normalising the angle to the range 0 to 360 makes -90 compare equal to 270: -90 %
            // 360 is -90, plus 360 gives 270, and 270 % 360 is 270.
            Assert.Equal(angle, (shape.RotationAngle % 360 + 360) % 360, 6);
        }
    }
}
