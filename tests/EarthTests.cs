using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The phone window: dialling, calling a warrior, hanging up.</summary>
public class PhoneTests : DesktopTest
{
    public PhoneTests()
    {
        // The portrait that slides in when a call is answered, and the keypad's digit buttons.
        var phone = Prefab<FTelephonePrefab>();
        if (phone.slidePortrait.GetComponent<Image>() == null)
        {
            phone.slidePortrait.AddComponent<Image>();
            for (int i = 0; i < 10; i++)
            {
                var key = new GameObject("key" + i, typeof(Button));
                key.transform.SetParent(phone.transform, false);
                phone.buttonList.Add(key);
            }
        }
        foreach (var list in new[] { VarG.perdusliste, VarG.frontiereliste, VarG.transfertliste, VarG.scannliste }) list.Clear();
        VarG.ulrich.world = WorldType.factory;
        ActionsF.telephone.brouilleur = false;
        Create(ActionsF.telephone);
        Open(ActionsF.telephone);
    }

    static void Dial(string number)
    {
        foreach (char c in number) if (char.IsDigit(c)) ActionsF.telephone.graph.telephone_boutonNum(c - '0');
    }

    [Fact]
    public void DiallingAWarriorsNumberAndCallingReachesHim()
    {
        Dial(VarG.ulrich.telephoneNum);
        Assert.Equal(VarG.ulrich.telephoneNum, ActionsF.telephone.graph.txtnumero.text);
        ActionsF.telephone.graph.telephone_boutonNum(12);
        Assert.Equal("ulrich", ActionsF.telephone.appel);
        Assert.Same(VarG.ulrich, ActionsF.telephone.appelLG);
        Assert.True(ActionsF.telephone.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("PhoneHoverBipping"));

        ActionsF.telephone.graph.telephone_boutonNum(14);
        Assert.Equal(string.Empty, ActionsF.telephone.appel);
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.Equal(string.Empty, ActionsF.telephone.graph.txtnumero.text);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void TheNumberIsShownInPairsAndTheBackKeyTakesTheDashWithTheDigit()
    {
        Dial("123");
        Assert.Equal("12-3", ActionsF.telephone.graph.txtnumero.text);
        ActionsF.telephone.graph.telephone_boutonNum(13);
        Assert.Equal("12-", ActionsF.telephone.graph.txtnumero.text);
        ActionsF.telephone.graph.telephone_boutonNum(13);
        Assert.Equal("1", ActionsF.telephone.graph.txtnumero.text);
    }

    [Fact]
    public void ANumberLongerThanAPhoneNumberStartsOver()
    {
        Dial("01553291334");
        Assert.Equal("4", ActionsF.telephone.graph.txtnumero.text);
    }

    [Fact]
    public void ALostWarriorDoesNotAnswer()
    {
        VarG.perdusliste.Add("ulrich");
        Dial(VarG.ulrich.telephoneNum);
        ActionsF.telephone.graph.telephone_boutonNum(12);
        Assert.Null(ActionsF.telephone.appelLG);
        Assert.Contains(MSG.getWord("noreponse"), Terminal);
    }

    [Fact]
    public void AutoDialComposesTheNumberDigitByDigitThenCalls()
    {
        ActionsF.telephone.autoComposer(VarG.ulrich.telephoneNum.Replace("-", ""));
        // GameScene's loop ticks the phone every frame.
        for (int i = 0; i < 200 && ActionsF.telephone.appelLG == null; i++)
        {
            Engine.Step();
            ActionsF.telephone.UpdateTimersFast();
        }
        Assert.Equal(VarG.ulrich.telephoneNum, ActionsF.telephone.graph.txtnumero.text);
        Assert.Same(VarG.ulrich, ActionsF.telephone.appelLG);
    }

    [Fact]
    public void TheScramblerKeyTogglesTheScrambler()
    {
        ActionsF.telephone.graph.telephone_boutonNum(15);
        Assert.True(ActionsF.telephone.brouilleur);
        Assert.Contains(MSG.getWord("brouillagePhone"), Terminal);
        ActionsF.telephone.graph.telephone_boutonNum(15);
        Assert.False(ActionsF.telephone.brouilleur);
    }
}
