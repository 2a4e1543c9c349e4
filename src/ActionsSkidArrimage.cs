using UnityEngine;

/// <summary>
/// Action behind the docking window. Every query here reads the one energy manager held by
/// Camps.lorrizo, and always with the same cost entry, DepensesEnergy.overvehicule.maintien.
/// </summary>
public class ActionsSkidArrimage : ActionsF
{
 /// <summary>
 /// Written only by the setup methods, and each of them overwrites it, so the most recent setup
 /// call decides which component it holds. Unity's GetComponent yields null when the object has no
 /// FSkidArrimagePrefab, and nothing here checks for that.
 /// </summary>
 public FSkidArrimagePrefab graph;
        public virtual bool __BB_OBFUSCATOR_37()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_43()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.overvehicule.maintien);
        }

        /// <summary>
        /// Runs the base initialisation first and only then looks up the component. While the base
        /// call runs, graph still holds whatever an earlier setup left, or null on a fresh
        /// instance. Its body matches the initialisation override below. Because it is a plain
        /// virtual rather than an override, a caller holding an ActionsF reference does not reach
        /// it.
        /// </summary>
        public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_46()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_58()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        /// <summary>
        /// Answers with a query on the same cost entry. If the cost entry changes, change it here
        /// too.
        /// </summary>
        public virtual bool __BB_OBFUSCATOR_0()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_88()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_35()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_97()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_6()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_14()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_118(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_12()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_4()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);
        }

        /// <summary>
        /// Override of the base entry point. The component is looked up only after the base
        /// initialisation has returned, so graph is not yet updated at any point inside that base
        /// call.
        /// </summary>
        public override void initialisation(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_83()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_71(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_5()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_42()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_7()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_77()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);
        }

        public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_55()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(DepensesEnergy.overvehicule.maintien);
        }

        public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_59()
        {
            return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
        }

        public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_60()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
        }

        public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_10()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        /// <summary>
        /// Passes every argument to ActionsF unchanged. The defaults are crdX, crdY, sizeX and
        /// sizeY of 0, the name "unnamed" and LYOKOCONNECTneed false. The empty body sets nothing,
        /// so graph starts null.
        /// </summary>
        public ActionsSkidArrimage(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
        {
        }

        public virtual bool __BB_OBFUSCATOR_36()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_80()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);
        }

        public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_86()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);
        }

        public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_28()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_95(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_1()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_25(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_85()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_52()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_41()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_47()
        {
            return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_70()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_28(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_62()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_96(FContentPrefab fenetreGameObject)
        {
            base.__BB_OBFUSCATOR_6(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        /// <summary>
        /// The only bool member marked override, so it is the energy query a caller holding an
        /// ActionsF reference reaches. Every other bool method here can be called only through this
        /// type.
        /// </summary>
        public override bool AskForEnergy()
        {
            // Camps.lorrizo and its energyManager are read with no null check, so both must exist
            // before the game polls this.
            return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
        {
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_15()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_22()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_39()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);
        }

        public virtual bool __BB_OBFUSCATOR_24()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_118(DepensesEnergy.overvehicule.maintien);
        }

        public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
        {
            // The same order as every other setup method: the base routine first, then the
            // component lookup that overwrites graph.
            base.initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
        }

        public virtual bool __BB_OBFUSCATOR_29()
        {
            return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(DepensesEnergy.overvehicule.maintien);
        }
}
