using System;
using UnityStub;
using Xunit;

/// <summary>Anomaly reports: each pops up in a free anomaly window, shows its text and closes itself.</summary>
public class AnomalyTests : GameStart
{
    [Fact]
    public void AReportPopsUpInTheFirstFreeAnomalyWindowAndClosesItself()
    {
        NewGame();
        // Two reports fill the first two free windows in order. etat 2 marks a window holding a
        // report, and the third window stays at 0.
        ActionsAnomalie.executionMultiple("indispo");
        ActionsAnomalie.executionMultiple("deja");
        Assert.Equal(2u, ActionsF.anomalie0.etat);
        Assert.Equal(2u, ActionsF.anomalie1.etat);
        Assert.Equal(0u, ActionsF.anomalie2.etat);
        Assert.Equal(MSG.getWord("indispo"), ActionsF.anomalie0.graph.descriptionTXT.text);
        Assert.Equal(MSG.getWord("deja"), ActionsF.anomalie1.graph.descriptionTXT.text);
        Assert.Contains(MSG.getWord("deja"), LastMessage);

        // Three seconds in, the first report is open with its info panel. Five more seconds and
        // both reports have closed themselves.
        Engine.Run(3);
        Assert.True(ActionsF.anomalie0.IsOpen(true));
        Assert.True(ActionsF.anomalie0.graph.infoPanel.activeSelf);
        Engine.Run(5);
        Assert.False(ActionsF.anomalie0.IsOpen());
        Assert.False(ActionsF.anomalie1.IsOpen());
        NoFault();
    }

    [Fact]
    public void AClickedReportStaysOpen()
    {
        NewGame();
        ActionsAnomalie.executionMultiple("indispo");
        Engine.Run(3);
        // A click keeps the window open past the time that closed it in the test above.
        ActionsF.anomalie0.graph.OnWindowClick();
        Engine.Run(6);
        Assert.True(ActionsF.anomalie0.IsOpen(true));
        NoFault();
    }

    [Fact]
    public void AReportWithTimeLeftShowsItAsHoursMinutesSeconds()
    {
        NewGame();
        // Each part of the time left takes two digits, so 1 h 5 min 9 s reads 01:05:09.
        ActionsAnomalie.executionMultiple("indispo", AnomalieInfo.TimeLeft, new TimeSpan(1, 5, 9));
        Assert.Equal(MSG.getWord("indispo") + "\n" + MSG.getWord("timeleft") + " 01:05:09", ActionsF.anomalie0.graph.descriptionTXT.text);
        NoFault();
    }

    [Fact]
    public void TheTransferBarSwitchStopsTheReportsAndBringsThemBack()
    {
        NewGame();
        ActionsAnomalie.activation = true;
        // The first press of the switch stops reports, so no window is taken. The second press
        // brings them back.
        BarreTransfert.transfbtn2();
        ActionsAnomalie.executionMultiple("indispo");
        Assert.Equal(0u, ActionsF.anomalie0.etat);

        BarreTransfert.transfbtn2();
        ActionsAnomalie.executionMultiple("indispo");
        Assert.Equal(2u, ActionsF.anomalie0.etat);
        NoFault();
    }
}
