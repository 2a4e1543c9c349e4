/*
 * Defines a fixed set of callable voices, each a static instance that registers itself in liste
 * with a grade and up to two partner names stored as text. completeInitialisation must run after
 * the statics exist. It resolves those names into contreVoix references and links every grade 3
 * voice with each grade 2 and grade 0 voice in both directions. isAcontreVoix then checks
 * membership.
 */
using UnityEngine;
using System.Collections.Generic;
public class VoixAppel {

    public string nom = string.Empty;
    public string nomTraduit = string.Empty;
    public string nomSecondaire = string.Empty;
    public string contreVoixWaitToAdd = string.Empty;
    public string raisonBlocage = string.Empty;
    public string contreVoixWaitToAdd2 = string.Empty;
    /// <summary>
    /// Stays empty until completeInitialisation fills it.
    /// </summary>
    public List<VoixAppel> contreVoix = new List<VoixAppel>();
    public uint grade,id;
    public bool uniqueCostume;

    /// <summary>
    /// Declared above the instances because static initializers run in textual order, so the list
    /// exists when each constructor adds to it.
    /// </summary>
    public static List<VoixAppel> liste = new List<VoixAppel>();
    public VoixAppel(uint GRADE=0, bool UC=false, string NOM="", string contreVoixNew="", string contreVoixNew2 = "", string raisonBlocageNew = "",string NOM_secondaire="")
    {
        nom = NOM;
        // The translated name is stored at construction, so getByName can also match it.
        nomTraduit = MSG.getName(nom);
        nomSecondaire = NOM_secondaire;
        uniqueCostume = UC;
        grade = GRADE;
        contreVoixWaitToAdd = contreVoixNew;
        contreVoixWaitToAdd2 = contreVoixNew2;
        // Holds the looked-up text, not the key: "partVacances" looks up phoneBlock_partVacances.
        raisonBlocage = MSG.getWord("phoneBlock_" + raisonBlocageNew);

        liste.Add(this);
    }
    /// <summary>
    /// Creation order here is the order of liste, which decides both getByName's first match and
    /// the order of linking.
    /// </summary>
    public static VoixAppel stern = new VoixAppel(0,true, "stern","delmas",string.Empty , "partVacances","schtern");
    public static VoixAppel dellarobbia = new VoixAppel(0, true, "dellarobbia", "delmas", string.Empty, "partVacances","dellarrobbia");
    public static VoixAppel dunbar = new VoixAppel(0, true, "dunbar", "delmas", string.Empty, "partVacances","dinbar");
    public static VoixAppel ishiyama = new VoixAppel(0, false, "ishiyama", "delmas", string.Empty, "corveesmaison", "ishiama");
    public static VoixAppel johnny = new VoixAppel(1, true, "johnny", "hiroki",string.Empty, "potdecolle","johny");
    public static VoixAppel hiroki = new VoixAppel(1, false, "hiroki","johnny","milly", "chantage","iroki");
    public static VoixAppel milly = new VoixAppel(1,false, "milly","tamiya", string.Empty, "potdecolle","mily");
    public static VoixAppel tamiya = new VoixAppel(1,false,"tamiya","milly",string.Empty, "potdecolle","tamia");
    public static VoixAppel nicolas = new VoixAppel(1,false,"nicolas","sissi","herve", "potdecolle","nico");
    public static VoixAppel herve = new VoixAppel(1, false, "herve","sissi","nicolas", "potdecolle","herb");
    public static VoixAppel jimmorales = new VoixAppel(2,false,"jimmorales","hertz", string.Empty, "heuredecolle","jim");
    public static VoixAppel hertz = new VoixAppel(2, false, "hertz","jimmorales", string.Empty, "sortiescolaire","suzanne");
    public static VoixAppel sissi = new VoixAppel(1, false, "sissi","delmas", string.Empty, "potdecolle","sisi");
    public static VoixAppel delmas = new VoixAppel(3, false, "delmas","sissi", string.Empty, "convocation","jeanpierredelmas");
    
    public static void completeInitialisation()
    {
        foreach(VoixAppel aa in VoixAppel.liste)
        {
            // Clearing first lets a repeat call rebuild each list instead of appending duplicates.
            aa.contreVoix.Clear();
            
            if(aa.contreVoixWaitToAdd!=string.Empty)
            {
                // A name that matches no voice makes getByName return null, and that null is added
                // to the list.
                aa.contreVoix.Add(VoixAppel.getByName(aa.contreVoixWaitToAdd));
            }
            if(aa.contreVoixWaitToAdd2!=string.Empty)
            {
                aa.contreVoix.Add(VoixAppel.getByName(aa.contreVoixWaitToAdd2));
            }
            // Works only because delmas is last in liste: a later Clear on a partner would erase
            // these additions. Traced, delmas ends with sissi, jimmorales, hertz, stern,
            // dellarobbia, dunbar and ishiyama.
            if(aa.grade==3)
            {
                foreach(VoixAppel bb in VoixAppel.liste)
                {
                    if(bb.grade==2)
                    {
                        bb.contreVoix.Add(aa);
                        aa.contreVoix.Add(bb);
                    }
                }
                foreach(VoixAppel cc in VoixAppel.liste)
                {
                    if(cc.grade==0)
                    {
                        cc.contreVoix.Add(aa);
                        aa.contreVoix.Add(cc);
                    }
                }
            }
            // hiroki thus ends with johnny, milly, then ishiyama.
            if (aa == VoixAppel.hiroki) aa.contreVoix.Add(VoixAppel.ishiyama);
        }
    }
    private static VoixAppel getByName(string NN)
    {
        foreach(VoixAppel aa in VoixAppel.liste)
        {
            // Compares all three names, and the first voice in liste to match wins.
            if(aa.nom==NN||aa.nomTraduit==NN||aa.nomSecondaire==NN)
            {
                return aa;
            }
        }
       return null;
    }
    /*==========================================*/
    public bool isAcontreVoix(VoixAppel AA)
    {
        // Compares by reference and stops at the first match, logging a message only when none is
        // found.
        bool result = false;
        foreach(VoixAppel aa in contreVoix)
        {
            if(aa==AA)
            {
                result = true;break;
            }
        }
        if(!result)
        {
            Debug.Log(nom+" n'a pas pour contrevoix "+AA.nom);
        }
        return result;
    }
}
