/*
 * Shows shelves and spots in a diagram, which DistributionHallManager loads and draws once at
 * startup. Clicking a shape stores its shelve in selectedShelve, and the rotation button toggles
 * that shelve between two orientations. Refresh clears every diagram item and draws the shelves
 * again.
 */
using System;
using System.Windows.Forms;
using Demo_Project.Model;
using Demo_Project.Service;
using Telerik.Windows.Diagrams.Core;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Diagrams;

namespace Demo_Project
{
public partial class DistributionHall : Form
{
private DistributionHallManager distributionHallManager;
/// <summary>
/// Set only by shape clicks, so it stays null until a spot or shelve shape is clicked.
/// </summary>
private ShelveModel selectedShelve;

public DistributionHall()
{
InitializeComponent();

this.radDiagram.ServiceLocator.Register<IRotationService>(new GroupRotationService(this.radDiagram.DiagramElement));
		distributionHallManager = new DistributionHallManager();
		this.radDiagram.AllowCopy = false;
		this.radDiagram.AllowPaste = false;
		this.radDiagram.SelectionMode = Telerik.Windows.Diagrams.Core.SelectionMode.Single;
		this.radDiagram.ShapeClicked += RadDiagram_ShapeClicked;
		// Loads into this diagram first; DrawShelves then adds the shapes.
		this.distributionHallManager.LoadHallData(this.radDiagram);
		this.distributionHallManager.DrawShelves();
		this.buttonSwitchOrientation.Click += this.ButtonSwitchOrientation_Click;
		this.buttonRefresh.Click += this.ButtonRefresh_Click;
	}

	private void RadDiagram_ShapeClicked(object sender, ShapeRoutedEventArgs e)
	{
		
			var modelObj = ((RadDiagramShape)e.Shape).Tag as BaseModel;
			// A tag that is neither a spot nor a shelve, or is null, leaves the previous selection
			// in place.
			if (modelObj is SpotModel spotModel)
			{
				selectedShelve = spotModel.Shelve;
			}
			else if (modelObj is ShelveModel shelveModel)
			{
				selectedShelve = shelveModel;
			}
		
	}
	private void ButtonRefresh_Click(object sender, EventArgs e)
	{
		this.radDiagram.SuspendLayout();
		this.radDiagram.Items.Clear();
		this.distributionHallManager.DrawShelves();
		this.radDiagram.ResumeLayout();
	}

	private void ButtonSwitchOrientation_Click(object sender, EventArgs e)
	{
		// With no selection or any other orientation, no case matches and nothing rotates.
		switch (selectedShelve?.Orientation)
		{
			case ShelveOrientation.LeftToRight:
				this.selectedShelve.SetRotation(ShelveOrientation.BottomToTop);
				break;
			case ShelveOrientation.BottomToTop:
				this.selectedShelve.SetRotation(ShelveOrientation.LeftToRight);
				break;
		}
	}
	

}
}
