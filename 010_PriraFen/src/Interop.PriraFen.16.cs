namespace PriraFen
{
    /// <summary>
    /// Each value packs two parts. The low 23 bits (mask 0x7FFFFF) hold a group code shared by
    /// every task in one block. The bits above hold the task's step within that group, in units of
    /// 0x800000. For example, 0x1800001 = 3 * 0x800000 + 0x1, which is step 3 of group 0x1. Values
    /// cross the COM boundary as plain integers, so an existing member must keep its number even if
    /// the entry is renamed or moved.
    /// </summary>
    public enum eTaskIds
    {
        /* --------
        ** Menu DOCUMENT IDs
        ** ----- */
        kCamTaskIdDocClose      = 0x800001,    /* Close active window */
        /// <summary>
        /// Steps inside a group need not be consecutive. Close is step 1 and Quit is step 2 here,
        /// but Info further down jumps to step 8. A new entry can take a free step as long as no
        /// member already uses the same step-and-group pair.
        /// </summary>
        kCamTaskIdDocQuit       = 0x1000001,
        /// <summary>
        /// The step is always a whole multiple of 0x800000. A low part of 0x000000 would mean group
        /// zero, and no member here uses that group.
        /// </summary>
        kCamTaskIdDocNew        = 0x1800001,   /* Create new element on active CAM window */
        kCamTaskIdDocOpen       = 0x2000001,   /* Open active element */
        kCamTaskIdDocProperties = 0x2800001,   /* DOCUMENT Properties */
        kCamTaskIdDocManageSoc  = 0x3000001,   /* Update active element with specified soc */
        kCamTaskIdDocInfo       = 0x4000001,   /* Display info concerning the active element */
        kCamTaskIdDocDel        = 0x4800001,   /* Delete active element */
        kCamTaskIdDocDup        = 0x5000001,   /* Clone/Duplicate active element */
        kCamTaskIdDocCpyDocToDst= 0x6000001,    /* Copy Doc to Dst and Modify */
        kCamTaskIdDocManageSocDst=0x6800001,    /* Update dst elemnt with specified soc */
        kCamTaskIdDocArchives    = 0x7000001,
/* --------
 * Menu WINDOW IDs
 * ----- */
        kCamTaskIdWindowCloseAll            = 0x1000004, /* Close all CAM windows */
/* --------
 * Menu Aide IDs
 * ----- */
        kCamTaskIdHelpIndex     = 0x0800005,     /* Display help index stucture */
        /// <summary>
        /// The Help group is 0x5. Index is step 1 (0x0800005) and About is step 5 (0x2800005), so a
        /// leading zero in the literal does not change the packing.
        /// </summary>
        kCamTaskIdHelpAbout     = 0x2800005,    /* About ... (copyright) box */
        kCamTaskIdHelpProtKey   = 0x3000005,    /* Prot key help */
/* --------
 * Menu Divers IDs
 * ----- */
        kCamTaskIdMiscDbw                     = 0x0800007,   /* Create/Load/Delete/Export databases */
        /// <summary>
        /// The Misc group is 0x7 and its steps run from 1 up to 22 (0xb000007 = 22 * 0x800000 +
        /// 0x7).
        /// </summary>
        kCamTaskIdMiscSetWorkDate       = 0x1000007,   /* Set work date */   
        kCamTaskIdMiscUtil              = 0x1800007,   /* Invoke a Utility command */
        kCamTaskIdMiscPref              = 0x2000007,   /* Edit CAM preferences */
        kCamTaskIdMiscOSExec             = 0x3000007,   /* Explorateur ressources */
        kCamTaskIdMiscEnum              = 0x3800007,  /* Numbering */
        kCamTaskIdMiscOpenURL           = 0x4000007,  /* Open URL (Pooweb) */
        kCamTaskIdMiscMailTo            = 0x4800007,  /* Send email (mailTo) */
        kCamTaskIdMiscCalc              = 0x5000007,  /* Run the calculator */
        kCamTaskIdMiscWruEdit           = 0x5800007,  /* Active WRU editor */
        kCamTaskIdMiscLauncher          = 0x6000007,  /* Show tool list */
        kCamTaskIdMiscTableUserEdit     = 0x6800007,  /* Table in edit mode */
        kCamTaskIdMiscNotes             = 0x7000007,  /* Notes */
        kCamTaskIdMiscMenuTags          = 0x7800007,  /* Menu tags */
        kCamTaskIdMiscNavBarType        = 0x8000007,  /* Type of navigation bar */
        kCamTaskIdMiscSkyLaunch         = 0x8800007,  /* Active the sky panel (Never Used!!!) */
        kCamTaskIdMiscExeScp            = 0x9000007,      /* Execute the current scp */
        kCamTaskIdMiscAFSpy             = 0xA000007,  /* Active AF spy mode. */
        kCamTaskIdMiscAFBuy             = 0xA800007,  /* Open last referenced product.*/
        /// <summary>
        /// Literal case does not matter: 0xb000007 and 0xA800007 use the same packing, with steps
        /// 22 and 21.
        /// </summary>
        kCamTaskIdMiscHtDbg             = 0xb000007,
/* --------
 * Task IDs for print engine
 * ----- */
        kCamTaskIdEngPrnNew             = 0x80000a,   /* prepare new report */
        /// <summary>
        /// The print engine group is 0xa. 0x80000a is step 1 and 0x180000a is step 3.
        /// </summary>
        kCamTaskIdEngPrnOpen            = 0x100000a,  /* execute specified report */
        kCamTaskIdEngPrnPrint           = 0x180000a,   /* Print given file (dir ID) */

/* --------
 * Task IDs for administration
 * ----- */
        kCamTaskIdAdmMain               = 0x800011,
        /// <summary>
        /// The administration group is 0x11. Its steps are numbered in order from 1 to 6.
        /// </summary>
        kCamTaskIdAdmGotoSimple         = 0x1000011,
        kCamTaskIdAdmGotoAdvanced       = 0x1800011,
        kCamTaskIdAdmSetUsrPassWord     = 0x2000011,
        kCamTaskIdAdmHistDir            = 0x2800011,
        kCamTaskIdAdmSyncAction         = 0x3000011,
/* --------
 * Task IDs for backup
 * ----- */
        kCamTaskIdBackupSave            = 0x800012,
        /// <summary>
        /// The backup group is 0x12, steps 1 to 8.
        /// </summary>
        kCamTaskIdBackupRestore         = 0x1000012,
        kCamTaskIdBackupAlert           = 0x1800012,
        kCamTaskIdBackupCreateEbackup   = 0x2000012,
        kCamTaskIdBackupDelEBackup      = 0x2800012,
        kCamTaskIdBackupOpenEBackup     = 0x3000012,
        kCamTaskIdBackupSaveEBackup     = 0x3800012,
        kCamTaskIdBackupRestEBackup     = 0x4000012,
/* --------
 * Task IDs for countries
 * ----- */
        kCamTaskIdCtyOpenDir            = 0x800013,
        /// <summary>
        /// The country group is 0x13, steps 1 to 8.
        /// </summary>
        kCamTaskIdCtyCreateCountry      = 0x1000013,
        kCamTaskIdCtyEditCountry        = 0x1800013,
        kCamTaskIdCtyDelCountry         = 0x2000013,
        kCamTaskIdCtySwUpCountry        = 0x2800013,
        kCamTaskIdCtySwDnCountry        = 0x3000013,
        kCamTaskIdCtyDefVal             = 0x3800013,
        kCamTaskIdCtyAutofill           = 0x4000013,
        /// <summary>
        /// This member sits under the country heading but belongs to group 0x14, not 0x13. The
        /// group comes from the low bits, not from where the line is placed.
        /// </summary>
        kCamTaskIdAdvancedCmdCopy       = 0x800014,
/* --------
 * Task IDs for Liv
 * ----- */
        kCamTaskIdLivStatus             = 0x800015,
        kCamTaskIdLivEdit               = 0x1000015,
        kCamTaskIdLivAddPac             = 0x1800015,
        kCamTaskIdLivDelCach            = 0x2000015,
        kCamTaskIdLivCancel             = 0x2800015,
        /// <summary>
        /// This member's low part is 0x16, so it forms its own group even though it is listed among
        /// the Liv entries of group 0x15.
        /// </summary>
        kCamTaskIdTrouvTooNewSearch     = 0x800016,
/* --------
 * Task IDs for Eda
 * ----- */
        kCamTaskIdEdaShare              = 0x800017,
        /// <summary>
        /// In group 0x17, step 2 (0x1000017) and step 4 (0x2000017) are not assigned.
        /// </summary>
        kCamTaskIdEdaImportShared       = 0x1800017,
        kCamTaskIdEdaUpgrade            = 0x2800017,
        kCamTaskIdEdaSync               = 0x3000017,
/* --------
 * Task IDs for rules (Wru)
 * ----- */
        kCamTaskIdWruOpenDir            = 0x800018,
        /// <summary>
        /// The rules group is 0x18, steps 1 to 9.
        /// </summary>
        kCamTaskIdWruNewRule            = 0x1000018,
        kCamTaskIdWruOpenRule           = 0x1800018,
        kCamTaskIdWruDelRule            = 0x2000018,
        kCamTaskIdWruSwapRule           = 0x2800018,
        kCamTaskIdWruDupRule            = 0x3000018,
        kCamTaskIdWruDisabRule          = 0x3800018,
        kCamTaskIdWruSetRuleStore       = 0x4000018,
        kCamTaskIdWruRenameRule         = 0x4800018,
        
/* --------
 * Task IDs for Repository 
 * ----- */
        kEtaTaskIdRepOpenDir            = 0x812cc9,     /* open repository directory */
        /// <summary>
        /// The repository group uses the wider low part 0x12cc9. Step 1 is 0x812cc9 = 0x800000 +
        /// 0x12cc9.
        /// </summary>
        kEtaTaskIdRepNewRep             = 0x1012cc9,    /* create new repository */
        kEtaTaskIdRepRename             = 0x1812cc9,    /* rename element */
        kEtaTaskIdRepMakeStd            = 0x2012cc9,    /* Mark element as standard */
        kEtaTaskIdRepDelete             = 0x2812cc9,    /* delete element */
        kEtaTaskIdRepDefRep             = 0x3012cc9,    /* Open default repository */
        kEtaTaskIdRepSetVis             = 0x3812cc9,    /* Change visibility options */
        kEtaTaskIdRepDuplic             = 0x4012cc9,    /* duplicate element */
        kEtaTaskIdRepOpen               = 0x4812cc9,    /* Open element */
        kEtaTaskIdRepLogic              = 0x5012cc9,    /* Edit behaviour */
        kEtaTaskIdRepExec               = 0x5812cc9,    /* Edit process */
        kEtaTaskIdRepOut                = 0x6012cc9,    /* Reports... */
        kEtaTaskIdRepEdPFmt             = 0x6812cc9,    /* Punch message format */
        kEtaTaskIdRepUpdCatatog         = 0x7012cc9,    /* Update catalog */
        kEtaTaskIdRepAccess             = 0x7812cc9,    /* Access */
        kEtaTaskIdRepProperty           = 0x8012cc9,    /* Change properties */
        kEtaTaskIdRepVerif              = 0x8812cc9,    /* Verification */
        kEtaTaskIdRepExeDir             = 0x9012cc9,    /* Execute current directory */
        /// <summary>
        /// Steps in this block are not listed in ascending order. Step 21 (0xa812cc9) comes before
        /// step 19 (0x9812cc9), which appears further down. Only the numeric value identifies a
        /// task, not its position in the list.
        /// </summary>
        kEtaTaskIdRepChgFam             = 0xa812cc9,
        kEtaTaskIdRepExport             = 0xb012cc9,
        kEtaTaskIdRepImport             = 0xb812cc9,
        /// <summary>
        /// This is step 19 (0x9812cc9 = 19 * 0x800000 + 0x12cc9). Step 20 (0xa012cc9) is not used
        /// in this group.
        /// </summary>
        kEtaTaskIdRepSetStdOptions      = 0x9812cc9,  /* Settings for standard options */
        kEtaTaskIdRepSpecosPast         = 0xc012cc9,  /* Preview */
        kEtaTaskIdRepScpPrev            = 0xc812cc9,   /* Preview SCP with printer */
        kEtaTaskIdRepSetMgu             = 0xd012cc9,    /* Set general options */
        kEtaTaskIdRepExeMgu             = 0xd812cc9,    /* Execute MGU file */
        kEtaTaskIdRepChainDir           = 0xe012cc9,    /* Generate directory associated to a chain CAM */
        kEtaTaskIdRepSyncShare          = 0xe812cc9,    /* Share syncData */
        kEtaTaskIdRepSyncPost           = 0xf012cc9,    /* Post Synchro Task */
        kEtaTaskIdRepEdaUpg             = 0xf812cc9,   /* Update eda private */
        /// <summary>
        /// 0x10012cc9 = 32 * 0x800000 + 0x12cc9. Every value must stay within the int range of this
        /// enum, which allows steps up to 255 (the largest is 255 * 0x800000 + 0x7FFFFF =
        /// 0x7FFFFFFF). Step 256 would overflow.
        /// </summary>
        kEtaTaskIdRepGetInfo            = 0x10012cc9,   /* Display element informations */
        /// <summary>
        /// This is step 33 and the highest value in the enum, 0x10812cc9.
        /// </summary>
        kEtaTaskIdRepChgPrv             = 0x10812cc9,   /* Change preview/modele-item*/
        
	    /* --------
	    ** Task IDs for Print Studio  
     * ----- */
        kEtaTaskIdXimpDirDisplay            = 0x812cca,  /* open print studio dir */
        /// <summary>
        /// The Print Studio group 0x12cca sits next to the repository group 0x12cc9. Only the low
        /// part tells them apart.
        /// </summary>
        kEtaTaskIdXimpNew                   = 0x1012cca, /* Create report */
        kEtaTaskIdXimpOpen                  = 0x1812cca, /* Open repository */
        /// <summary>
        /// Step 4 (0x2012cca) is skipped, so Delete is step 5.
        /// </summary>
        kEtaTaskIdXimpDel                   = 0x2812cca, /* Delete Report*/
        kEtaTaskIdXimpExec                  = 0x3012cca, /* Execute Report*/
      
	/* --------
	 * Task IDs for keybord shortcuts
     * ----- */
	/* --------
	 * Category ENGINE (file)
     * ----- */
        kBrdTaskIdEngineOpen                  = 0x81a5e1, /* Open repository or scp file */
        /// <summary>
        /// The keyboard engine group is 0x1a5e1. Step 3 (0x181a5e1) is not used.
        /// </summary>
        kBrdTaskIdEngineEdit                  = 0x101a5e1, /* Open element */
        kBrdTaskIdEngineReadme                = 0x201a5e1,  /* Edit README file */
        kBrdTaskIdEngineList                  = 0x281a5e1, /* Verification */
        /// <summary>
        /// This is step 7 (0x381a5e1). Steps 5 and 6 are not used.
        /// </summary>
        kBrdTaskIdEngineOpenMCIA              = 0x381a5e1, /* Open .mcia file */

        /* --------
	    ** Task IDs for Edit Monitor  
     * ----- */
        kMtxTaskIdGenOpenDir            = 0x818a89,   /* Active matrix dir */
        /// <summary>
        /// In matrix group 0x18a89, this is step 4. Steps 2 and 3 are not used.
        /// </summary>
        kMtxTaskIdGenOpenRel            = 0x2018a89,   /* Open Matrix */
        kMtxTaskIdGenDelRel             = 0x2818a89,   /* Delete matrix frame */
        kMtxTaskIdGenCreateRel          = 0x3018a89,   /* Create Matrix */
        kMtxTaskIdGenGenRel             = 0x3818a89,   /* Generation of matrix job */
        kMtxTaskIdGenRelAutoFill        = 0x4018a89,   /* Auto Filling */
        kMtxTaskIdGenDupRel             = 0x4818a89,   /* duplicate element */
        /// <summary>
        /// The matrix utility entries move to the next group, 0x18a8a, and their step numbering
        /// restarts at 1.
        /// </summary>
        kMtxTaskIdUtilGestPref          = 0x818a8a,   /* Settings */
        kMtxTaskIdUtilStartSeq          = 0x1818a8a,  /* Run task */
        kMtxTaskIdUtilStopSeq           = 0x2018a8a,  /* Stop task */
        /* --------
	    ** Task IDs for HTS
     * ----- */
        kHtsTaskIdMainSettings          = 0x81a1f9,   /* Active HTS settings */ 
        /// <summary>
        /// The HTS main group is 0x1a1f9, steps 1 to 5.
        /// </summary>
        kHtsTaskIdMainChooseDevice      = 0x101a1f9,  /* Choose device */
        kHtsTaskIdMainEditProperty      = 0x181a1f9,  /* Edit property */
        kHtsTaskIdMainRemoveSync        = 0x201a1f9,  /* Remove synchro list */
        kHtsTaskIdMainDoSync            = 0x281a1f9,  /* Do synchro task */
        /// <summary>
        /// The HTS document entries form a separate group, 0x1a1fa, and their steps restart at 1.
        /// </summary>
        kHtsTaskIdEdPilUpDt             = 0x81a1fa,  /* Update current order */
        kHtsTaskIdEdPilView             = 0x101a1fa, /* Open document */

        /* --------
         *	Task IDs for Acces Agenda   
         * ----- */
        kAgnTaskIdMainOpenMain          = 0x8186a1,
        /// <summary>
        /// The agenda group is 0x186a1. Step 2 is 0x10186a1 = 2 * 0x800000 + 0x186a1.
        /// </summary>
        kAgnTaskIdMainOpenAgnItem       = 0x10186a1,     /* Open Agenda item */
        kAgnTaskIdMainNewTaskUI         = 0x18186a1,      /* Launch UI to create a new Task */
        kAgnTaskIdMainNewRdvUI          = 0x20186a1,       /* Launch UI to create a new RDV */
        kAgnTaskIdMainNewEvtUI          = 0x28186a1,       /* Launch UI to create a new Event */
        kAgnTaskIdMainDelete            = 0x30186a1,     /* Delete Agenda item */
        kAgnTaskIdMainCreateUi          = 0x38186a1,     /* Creation Agenda item with UI */
        kAgnTaskIdMainDuplic            = 0x40186a1,     /* Agenda item duplication */
        kAgnTaskIdMainWPerio            = 0x48186a1,     /* Active RDV Periodic Editeur */
        kAgnTaskIdMainAutoFill          = 0x50186a1,     /* Auto Fill of Agenda Item */
        kAgnTaskIdMainDoAction          = 0x58186a1,     /* Do Agenda tasks */
        kAgnTaskIdMainOpenAlr           = 0x60186a1,     /* Open Alarm dialog */
        kAgnTaskIdMainAgnPurge          = 0x68186a1,     /* Agenda purge */
        kAgnTaskIdMainSpecos            = 0x70186a1,     /* Agenda specifique pour SPECOS */
/* --------
 * Module Cac
 * ----- */
        kCacTaskIdClientSettings        = 0x80cb21,
        /// <summary>
        /// The Cac client group is 0xcb21, steps 1 to 5.
        /// </summary>
        kCacTaskIdClientTest            = 0x100cb21,
        kCacTaskIdClientUserList        = 0x180cb21,
        kCacTaskIdClientSrvInfo         = 0x200cb21,
        kCacTaskIdClientDisconnect      = 0x280cb21,
/* --------
 * Module Ctf
 * ----- */
        kCtfTaskIdTFTableEdit           = 0x80cf09,     /* Edit BD Grp soc/table */
        /// <summary>
        /// In table group 0xcf09, steps run from 1 to 4.
        /// </summary>
        kCtfTaskIdTFTDescEdit           = 0x100cf09,    /* Edit table /soc descriptor */
        kCtfTaskIdTFImportExtEda        = 0x180cf09,    /* Import EDA file */
        kCtfTaskIdTFVerifAllEda         = 0x200cf09,    /* Verification of all soc descriptor eda file */
        
        /// <summary>
        /// The database entries use group 0xcf0a, so their steps restart at 1 and reach 17
        /// (0x880cf0a).
        /// </summary>
        kCtfTaskIdDBasCreate		    = 0x80cf0a,     /* Create new database */
        kCtfTaskIdDBasOpen		        = 0x100cf0a,    /* Open database or application directory */
        kCtfTaskIdDBasClose             = 0x180cf0a,    /* Close database */
        kCtfTaskIdDBasRenam             = 0x200cf0a,    /* Rename database / grp */
        kCtfTaskIdDBasSetSignature      = 0x280cf0a,    /* Set soc signature */
        kCtfTaskIdDBasSetUpRel          = 0x300cf0a,    /* Set updating relation */
        kCtfTaskIdDBasCreateTable       = 0x380cf0a,    /* Create new table */
        kCtfTaskIdDBasDelTable          = 0x400cf0a,    /* Delete table */
        kCtfTaskIdDBasCreateAuto        = 0x480cf0a,    /* Create automatic database */
        kCtfTaskIdDBasUpgradeAuto       = 0x500cf0a,    /* Upgrade automatic database */
        kCtfTaskIdDBasBaseUpdate        = 0x580cf0a,     /* Full database update */
        kCtfTaskIdDBasUpdateSel         = 0x600cf0a,    /* Update selection */
        kCtfTaskIdDBasEmptyTable        = 0x680cf0a,     /* Empty table */
        kCtfTaskIdDBasCreateEnum        = 0x700cf0a,   /* Create enumeration */
        kCtfTaskIdDBasDelEnum           = 0x780cf0a,   /* Delete enumeration */
        kCtfTaskIdDBasDelete            = 0x800cf0a,   /* Delete database or graph */
        kCtfTaskIdDBasSetGuid           = 0x880cf0a,   /* Update GUID and SOC */

        /// <summary>
        /// Each of the groups 0xcf0b to 0xcf0f starts at step 1 (0x80cfXX). Their values differ
        /// only in the low part.
        /// </summary>
        kCtfTaskIdBFEditBFileDump       = 0x80cf0b  ,    /* BFile dump editor */
        /// <summary>
        /// The space before the comma does not affect the value.
        /// </summary>
        kCtfTaskIdBaseExOpen            = 0x80cf0c  ,   /* Open database exemplaire */
        kCtfTaskIdBaseExNvtViewer       = 0x100cf0c,    /* Open database exemplaire nvt */
        /// <summary>
        /// This is group 0xcf0d, with a single step.
        /// </summary>
        kCtfTaskIdDRbRebuild            = 0x80cf0d,     /* Rebuild of an exemplaire data base*/
        kCtfTaskIdPrintPrintDir         = 0x80cf0e,     /* Print according to a query */
        /// <summary>
        /// This is step 2 of group 0xcf0e, which also holds PrintPrintDir at step 1.
        /// </summary>
        kCtfTaskIdPrintHexEdit          = 0x100cf0e,    /* Edit binary file (hexadecimal) */
        kCtfTaskIdBDGrpEdit             = 0x80cf0f,     /* Load BD Grp file */

/* --------
 * Modules Bib
 * ----- */
        kCedTaskIdEditorEditConfig      = 0x180d6d9,      /* Edit External Editor  */
        /// <summary>
        /// This is group 0xd6d9, step 10. Steps 4 to 9 are not assigned here.
        /// </summary>
        kCedTaskIdEditorClrConsol       = 0x500d6d9,      /* Clear console  */
        /// <summary>
        /// This is step 11 of group 0xd6d9.
        /// </summary>
        kCedTaskIdEditorPrintHelpIds    = 0x580d6d9,      /* Print HelpIDs & Ids */
/* --------
 * Modules Dsp
 * ----- */  
        kCedTaskIdArchiveBackup         = 0x80d6da,     /* Backup configuration */
        /// <summary>
        /// Groups 0xd6da and 0xd6db each start again at step 1.
        /// </summary>
        kCedTaskIdModulesCreateModule   = 0x80d6db,     /* Create module */
        kCedTaskIdModulesCreateAppli    = 0x100d6db,   /* Create Application */
         
        /// <summary>
        /// Groups 0xd6dc to 0xd6e4 follow in order, one per heading line, and each starts at step 1
        /// where it has one.
        /// </summary>
        kCedTaskIdCfgCfgScp             = 0x80d6dc,     /* Configurationscp */
        kCedTaskIdProtosLauchDlg        = 0x80d6dd,     /* Show CAM Protocol dialog*/ 
        kCedTaskIdResEditOpenDir        = 0x80d6de,
        /// <summary>
        /// The resource editor group is 0xd6de, steps 1 to 7.
        /// </summary>
        kCedTaskIdResEditOpenRsrc       = 0x100d6de,
        kCedTaskIdResEditNewRsrc        = 0x180d6de,
        kCedTaskIdResEditPrintRsrc      = 0x200d6de,
        kCedTaskIdResEditPrintLkField   = 0x280d6de,
        kCedTaskIdResEditPrintCallTsk   = 0x300d6de,
        kCedTaskIdResEditGenWsUp        = 0x380d6de,

        kCedTaskIdTmplUseTmpl           = 0x80d6df,
        /// <summary>
        /// In template group 0xd6df, step 3 is not assigned, so CreateTmpl is step 4.
        /// </summary>
        kCedTaskIdTmplEditTmpl          = 0x100d6df,
        kCedTaskIdTmplCreateTmpl        = 0x200d6df,
        
        kCedTaskIdDicoEdit              = 0x80d6e0,     /* Invoque edit dictionnary */
        /// <summary>
        /// This group, 0xd6e1, has no step 1 listed. BuildMatBuild is step 2.
        /// </summary>
        kCedTaskIdBuildMatBuild         = 0x100d6e1,    /* Construction dictionnary */
        kCedTaskIdTradNewLang           = 0x80d6e2,     /* New translate file */
        kCedTaskIdTradLangList          = 0x100d6e2,    /* Options de traduction */
        /// <summary>
        /// The translation group is 0xd6e2, steps 1 to 4.
        /// </summary>
        kCedTaskIdTradSyncLang          = 0x180d6e2,    /* Synchronise translations */
        kCedTaskIdTradSyncOld           = 0x200d6e2,    /* Synchronise old translations */
        
        kCedTaskIdRTranslEdit           = 0x80d6e3,     /* Invoque edit translation */
        /// <summary>
        /// Group 0xd6e3 is separate from 0xd6e2 even though both cover translation.
        /// </summary>
        kCedTaskIdRTranslCpyEDA         = 0x100d6e3,    /* Generate translation */
        kCedTaskIdRTranslCmpThm         = 0x180d6e3,    /* Compile QRC */
/* --------
 * Modules Tetrix
 * ----- */        
        kCedTaskIdTetrixSolGensol       = 0x80d6e4      /* Create solution table*/ ,   
/* --------
 * Vehicle Mangement
 * ----- */
      kWwrTaskIdVatDisplayDir       = 0x81b581,
      /// <summary>
      /// The Wwr blocks use low parts from 0x1b581 upward, one per heading. This block is group
      /// 0x1b581.
      /// </summary>
      kWwrTaskIdVatDelete           = 0x101b581,
      kWwrTaskIdVatOpenDet			= 0x181b581,
      kWwrTaskIdVatNewDet           = 0x201b581,
      kWwrTaskIdVatOpenVas          = 0x281b581,
      kWwrTaskIdVatCloneVat         = 0x301b581,

/* --------
 * Account Mangement
 * ----- */
      kWwrTaskIdAccDisplayDir       = 0x81b582,
      /// <summary>
      /// Step 2 (0x101b582) is not assigned in account group 0x1b582.
      /// </summary>
      kWwrTaskIdAccOpenDet          = 0x181b582,
      kWwrTaskIdAccNewDet           = 0x201b582,
      kWwrTaskIdAccDelete           = 0x281b582,
      kWwrTaskIdAccDisplayObl       = 0x301b582,
      kWwrTaskIdAccClone            = 0x381b582,
      kWwrTaskIdAccDisplayPL        = 0x401b582,
      kWwrTaskIdAccAutoFill         = 0x481b582,
/* --------
 * Paramters Mangement
 * ----- */
      kWwrTaskIdPrmOpenDet          = 0x81b583,
      /// <summary>
      /// In parameter group 0x1b583, steps jump from 1 to 9. Steps 2 to 8 are not assigned.
      /// </summary>
      kWwrTaskIdPrmOpenAssPar       = 0x481b583,
      kWwrTaskIdPrmOpenNum          = 0x581b583,
      kWwrTaskIdPrmOpenVacDirUi     = 0x601b583,
      kWwrTaskIdPrmOpenDefAcc       = 0x681b583,
      kWwrTaskIdPrmInfopanel        = 0x781b583,
      kWwrTaskIdPrmInfopanelSST     = 0x801b583,
      kWwrTaskIdPrmRestore          = 0x881b583,

/* --------
 * Documentation Mangement
 * ----- */
      kWwrTaskIdDacDir              = 0x81b585,
      /// <summary>
      /// Group 0x1b585 follows 0x1b583. The low part 0x1b584 is not used by any member.
      /// </summary>
      kWwrTaskIdDacOpen             = 0x101b585,
      kWwrTaskIdDacCreate           = 0x181b585,
      kWwrTaskIdDacDelete           = 0x201b585,
      kWwrTaskIdDacClone            = 0x281b585,
      kWwrTaskIdDacAgenda           = 0x301b585,
      kWwrTaskIdDacOpenDacAdrSec    = 0x381b585,
/* --------
 * Documentation client Mangement
 * ----- */
      kWwrTaskIdDotDirCli           = 0x81b586,
      kWwrTaskIdDotOpen             = 0x101b586,
      /// <summary>
      /// Client and supplier entries share group 0x1b586. They are told apart only by step.
      /// </summary>
      kWwrTaskIdDotCreateCli        = 0x181b586,
      kWwrTaskIdDotDelete           = 0x201b586,
  
      /// <summary>
      /// Supplier entries continue the same group at step 5 (0x281b586), then step 8 (0x401b586).
      /// </summary>
      kWwrTaskIdDotDirSup           = 0x281b586,
      kWwrTaskIdDotCreateSup        = 0x401b586,
      kWwrTaskIdDotClone            = 0x481b586,
   
/* --------
 * Document bulletin salaire
 * ----- */
      kWwrTaskIdBpaDir              = 0x81b587,
      /// <summary>
      /// The payroll document group is 0x1b587, with steps 1 to 11 all in use.
      /// </summary>
      kWwrTaskIdBpaOpen             = 0x101b587,
      kWwrTaskIdBpaCreate           = 0x181b587,
      kWwrTaskIdBpaDelete           = 0x201b587,
      kWwrTaskIdBpaDirES            = 0x281b587,
      kWwrTaskIdBpaDirDta           = 0x301b587,
      kWwrTaskIdBpaDirEzag          = 0x381b587,
      kWwrTaskIdBpaDirLsv           = 0x401b587,
      kWwrTaskIdBpaDirDd            = 0x481b587,
      kWwrTaskIdBpaDirESR           = 0x501b587,
      kWwrTaskIdBpaClone            = 0x581b587,

/* --------
 * Document cac
 * ----- */
      kWwrTaskIdCacDir              = 0x81b588,
      /// <summary>
      /// Group 0x1b588 is separate from the module-level Cac group 0xcb21, even though both carry
      /// the Cac name.
      /// </summary>
      kWwrTaskIdCacOpen             = 0x101b588,
      kWwrTaskIdCacCreate           = 0x181b588,
      kWwrTaskIdCacDelete           = 0x201b588,
      kWwrTaskIdCacCreatePmtInfo    = 0x281b588,
      kWwrTaskIdCacOpenPmtInfo      = 0x301b588,
      kWwrTaskIdCacClone            = 0x381b588,

/* --------
 * Apprenti management
 * ----- */
      kWwrTaskIdArtDir              = 0x81b589,
      kWwrTaskIdArtOpen             = 0x101b589,
      kWwrTaskIdArtCreate           = 0x181b589,
      kWwrTaskIdArtDelete           = 0x201b589,
      kWwrTaskIdArtOpenOsg          = 0x281b589,
      kWwrTaskIdArtOpenAtf          = 0x301b589,
      /// <summary>
      /// This is step 10 (0x501b589). Steps 7 to 9 are not assigned.
      /// </summary>
      kWwrTaskIdArtClone            = 0x501b589,
         
/* --------
 * Acompte
 * ----- */
      kWwrTaskIdAcsDir              = 0x81b58a,
      /// <summary>
      /// In group 0x1b58a, step 3 is not assigned. AcpDel is step 4.
      /// </summary>
      kWwrTaskIdAcsGrpDet           = 0x101b58a,
      kWwrTaskIdAcsAcpDel           = 0x201b58a,
      kWwrTaskIdAcsAcpAdd           = 0x281b58a,
      kWwrTaskIdAcsAcpRename        = 0x301b58a,
      kWwrTaskIdAcsAddItems         = 0x381b58a,
      kWwrTaskIdAcsDelItem          = 0x401b58a,
      
      /// <summary>
      /// Steps continue in the same group after the blank line. Clone is step 9.
      /// </summary>
      kWwrTaskIdAcsClone            = 0x481b58a,
      kWwrTaskIdAcsExport           = 0x501b58a,
      kWwrTaskIdAcsImport           = 0x581b58a,
/* --------
 * Document details
 * ----- */
      kWwrTaskIdDdDir               = 0x81b58b,
      /// <summary>
      /// In document details group 0x1b58b, steps 4 and 6 to 9 are unused.
      /// </summary>
      kWwrTaskIdDdOpen              = 0x101b58b,
      kWwrTaskIdDdCreate            = 0x181b58b,
      kWwrTaskIdDdDelete            = 0x201b58b,
      /// <summary>
      /// Duplicate is step 7 (0x381b58b).
      /// </summary>
      kWwrTaskIdDdDuplicate         = 0x381b58b,
      kWwrTaskIdDdPrint             = 0x401b58b,
      kWwrTaskIdDdDocWizard         = 0x501b58b,
      kWwrTaskIdDdReference         = 0x801b58b,
      kWwrTaskIdDdClose             = 0x881b58b,
      /// <summary>
      /// 0xB01b58b = 22 * 0x800000 + 0x1b58b. A literal upper-case digit does not change the
      /// packing.
      /// </summary>
      kWwrTaskIdDdSetOff            = 0xB01b58b,
  
/* --------
 * Document fiches travaux
 * ----- */
      kWwrTaskIdFtrDir              = 0x81b58c,
      /// <summary>
      /// The work sheet group is 0x1b58c. Step 12 (0x581b58c) is not assigned.
      /// </summary>
      kWwrTaskIdFtrOpen             = 0x101b58c,
      kWwrTaskIdFtrCreate           = 0x181b58c,
      kWwrTaskIdFtrDelete           = 0x201b58c,
      kWwrTaskIdFtrClone            = 0x281b58c,
      kWwrTaskIdFtrReverse          = 0x381b58c,
      kWwrTaskIdFtrCreateSimple     = 0x401b58c,
      kWwrTaskIdFtrCreateCollective = 0x481b58c,
      kWwrTaskIdFtrNewTpl           = 0x501b58c,
      kWwrTaskIdFtrDelTemp          = 0x601b58c,
      kWwrTaskIdFtrClearRecycleBin  = 0x681b58c,
      kWwrTaskIdFtrRestore          = 0x701b58c,
      kWwrTaskIdFtrCmpBooking       = 0x781b58c,
      kWwrTaskIdFtrCreateOrigBook   = 0x801b58c,
      
/* --------
 * Document paiement acomptes
 * ----- */
      kWwrTaskIdDpaDir              = 0x81b58d,
      /// <summary>
      /// In payment group 0x1b58d, steps 6 and 15 are unused.
      /// </summary>
      kWwrTaskIdDpaOpen             = 0x101b58d,
      kWwrTaskIdDpaCreate           = 0x181b58d,
      kWwrTaskIdDpaDelete           = 0x201b58d,
      kWwrTaskIdDpaIntegrateEsrFile = 0x301b58d,
      kWwrTaskIdDpaReadFile         = 0x381b58d,
      kWwrTaskIdDpaWritePmts        = 0x401b58d,
      kWwrTaskIdDpaDpfDir           = 0x481b58d,
      kWwrTaskIdDpaDelPmtFile       = 0x501b58d,
      kWwrTaskIdDpaPiaCreate        = 0x581b58d,
      kWwrTaskIdDpaPiaOpen          = 0x601b58d,
      kWwrTaskIdDpaDownloadFile     = 0x701b58d,
/* --------
 * Document duroulements
 * ----- */
      kWwrTaskIdDrlDir              = 0x81b58e,
      /// <summary>
      /// The run group is 0x1b58e, steps 1 to 6.
      /// </summary>
      kWwrTaskIdDrlOpen             = 0x101b58e,
      kWwrTaskIdDrlCreate           = 0x181b58e,
      kWwrTaskIdDrlDelete           = 0x201b58e,
      kWwrTaskIdDrlCreateDunRun     = 0x281b58e,
      kWwrTaskIdDrlClone            = 0x301b58e,
/* --------
 * Document comptabilisation paiements achats
 * ----- */
      kWwrTaskIdCpaDir              = 0x81b58f,
      /// <summary>
      /// The purchase payment booking group is 0x1b58f.
      /// </summary>
      kWwrTaskIdCpaOpen             = 0x101b58f,
      kWwrTaskIdCpaCreate           = 0x181b58f,
      kWwrTaskIdCpaDelete           = 0x201b58f,
      kWwrTaskIdCpaTransferEpt      = 0x281b58f,
      kWwrTaskIdCpaMarkPmt          = 0x301b58f,     

/* --------
 * Document de plannification livraison travaux
 * ----- */
      kWwrTaskIdFycOpen             = 0x81b590,
      
/* --------
 * Document devis
 * ----- */      
      kWwrTaskIdDvOpen              = 0x101b592,
      /// <summary>
      /// Group 0x1b592 starts at step 2. Group 0x1b591 is not used by any member.
      /// </summary>
      kWwrTaskIdDvCreate            = 0x181b592,
      /// <summary>
      /// CreateAdj is step 6. Steps 4 and 5 are not assigned.
      /// </summary>
      kWwrTaskIdDvCreateAdj         = 0x281b592,
      kWwrTaskIdDvOpenAdj           = 0x301b592,

/* --------
 * Fichier centrale d'achat
 * ----- */      
      kWwrTaskIdFcrAss              = 0x81b593,
/* --------
 * Stock 
 * ----- */ 
      kWwrTaskIdStlDisplayDir       = 0x81b594,
      /// <summary>
      /// The stock groups run from 0x1b594 to 0x1b598.
      /// </summary>
      kWwrTaskIdStlDelete           = 0x101b594,
      /// <summary>
      /// Stock groups 0x1b594 and 0x1b595 follow the same step layout: Delete 2, Open 3, New 4,
      /// Clone 6.
      /// </summary>
      kWwrTaskIdStlOpenDet          = 0x181b594,
      kWwrTaskIdStlNewDet           = 0x201b594,
      kWwrTaskIdStlClone            = 0x301b594,

/* --------
 * Article de stock
 * ----- */       
      kWwrTaskIdStaDisplayDir       = 0x81b595,
      kWwrTaskIdStaDelete           = 0x101b595,
      kWwrTaskIdStaOpenDet          = 0x181b595,
      kWwrTaskIdStaNewDet           = 0x201b595,
      kWwrTaskIdStaClone            = 0x301b595,
/* --------
 * Stock provisoire
 * ----- */       
      kWwrTaskIdStpDelete           = 0x101b596,
      /// <summary>
      /// Temporary stock keeps the same steps for Delete, Open and New in group 0x1b596.
      /// </summary>
      kWwrTaskIdStpOpenDet          = 0x181b596,
      kWwrTaskIdStpNewDet           = 0x201b596,
 
/* --------
 * Procuration entreprise
 * ----- */        
      kWwrTaskIdApgDisplayDir       = 0x81b597,
      /// <summary>
      /// Proxy group 0x1b597 uses the directory, delete, open and new steps 1 to 4.
      /// </summary>
      kWwrTaskIdApgDelete           = 0x101b597,
      kWwrTaskIdApgOpenDet          = 0x181b597,
      kWwrTaskIdApgNewDet           = 0x201b597,
      
      /// <summary>
      /// This group, 0x1b598, has only step 3.
      /// </summary>
      kWwrTaskIdAprOpenDet          = 0x181b598,
/* --------
 * Collection debiteur
 * ----- */       
      kWwrTaskIdCdDir               = 0x81b599,
      /// <summary>
      /// Collection group 0x1b599 uses the same step layout as document details group 0x1b58b, plus
      /// CreatePmt at step 10.
      /// </summary>
      kWwrTaskIdCdOpen              = 0x101b599,
      kWwrTaskIdCdCreate            = 0x181b599,
      kWwrTaskIdCdDelete            = 0x201b599,
      kWwrTaskIdCdDuplicate         = 0x381b599,
      kWwrTaskIdCdPrint             = 0x401b599,
      kWwrTaskIdCdCreatePmt         = 0x481b599,
      kWwrTaskIdCdDocWizard         = 0x501b599,
      kWwrTaskIdCdReference         = 0x801b599,
      kWwrTaskIdCdClose             = 0x881b599,
      /// <summary>
      /// This is step 22, matching SetOff in group 0x1b58b.
      /// </summary>
      kWwrTaskIdCdSetOff            = 0xB01b599,
      
/* --------
 * Document commande ventes
 * ----- */       
      kWwrTaskIdCvOpen              = 0x101b59a,
      /// <summary>
      /// Sales order group 0x1b59a repeats the quote group's steps 2, 3, 5 and 6.
      /// </summary>
      kWwrTaskIdCvCreate            = 0x181b59a,
      kWwrTaskIdCvCreateAdj         = 0x281b59a,
      kWwrTaskIdCvOpenAdj           = 0x301b59a,

/* --------
 * Document comptabilisation paiements ventes
 * ----- */
      kWwrTaskIdCpa2Dir              = 0x81b59b,
      /// <summary>
      /// Sales payment booking group 0x1b59b is separate from purchase group 0x1b58f. Shared action
      /// names do not mean shared values.
      /// </summary>
      kWwrTaskIdCpa2Open             = 0x101b59b,
      kWwrTaskIdCpa2Create           = 0x181b59b,
      kWwrTaskIdCpa2Delete           = 0x201b59b,
      kWwrTaskIdCpa2CpfCreate        = 0x481b59b,
      /// <summary>
      /// This is step 12. Steps 5 to 11 of this group are not assigned.
      /// </summary>
      kWwrTaskIdCpa2TransferEpt      = 0x601b59b,
      kWwrTaskIdCpa2MarkPmt          = 0x681b59b,  
      kWwrTaskIdCpa2PiaCreate        = 0x701b59b,
      kWwrTaskIdCpa2PiaOpen          = 0x781b59b,
      
/* --------
 * Annuaire procurations
 * ----- */       
      kWwrTaskIdAplDisplayDir       = 0x81b59c,
      /// <summary>
      /// The proxy directory group is 0x1b59c.
      /// </summary>
      kWwrTaskIdAplDelete           = 0x101b59c,
      kWwrTaskIdAplOpenDet          = 0x181b59c,
      kWwrTaskIdAplNewDet           = 0x201b59c,
      
/* --------
 * Assurance
 * ----- */       
      kWwrTaskIdAslDelete           = 0x101b59d,
      /// <summary>
      /// Group 0x1b59d has no directory entry at step 1.
      /// </summary>
      kWwrTaskIdAslOpenDet          = 0x181b59d,
      kWwrTaskIdAslNewDet           = 0x201b59d,
      
/* --------
 * Taux TVA par groupe
 * ----- */       
      kWwrTaskIdFttAdd              = 0x81b59e,
      /// <summary>
      /// The VAT rate group 0x1b59e has only steps 1 and 2.
      /// </summary>
      kWwrTaskIdFttRemove           = 0x101b59e,
      
/* --------
 * Valeur guide par groupe
 * ----- */       
      kWwrTaskIdBvgDisplayDir       = 0x81b59f,
      /// <summary>
      /// Step 2 (0x101b59f) is not assigned in group 0x1b59f.
      /// </summary>
      kWwrTaskIdBvgCreate           = 0x181b59f,
      kWwrTaskIdBvgDelete           = 0x201b59f,
      kWwrTaskIdBvgOpenDet          = 0x281b59f,

/* --------
 * Plan ouvrages - Heures
 * ----- */ 
      kWwrTaskIdHoeDisplayDir       = 0x81b5a0,
      /// <summary>
      /// Hour plan group 0x1b5a0, steps 1 to 4.
      /// </summary>
      kWwrTaskIdHoeCreate           = 0x101b5a0,
      kWwrTaskIdHoeDelete           = 0x181b5a0,
      kWwrTaskIdHoeImport           = 0x201b5a0,

/* --------
 * Fichier de chomage
 * ----- */  
      kWwrTaskIdFakDisplayDir       = 0x81b5a1,
      /// <summary>
      /// In unemployment group 0x1b5a1, Import jumps to step 9.
      /// </summary>
      kWwrTaskIdFakOpenDet          = 0x101b5a1,
      kWwrTaskIdFakImport           = 0x401b5a1,
      kWwrTaskIdFakVerify           = 0x481b5a1,

/* --------
 * Fichier assurance accidents
 * ----- */ 
      kWwrTaskIdInsDisplayDir       = 0x81b5a2,
      /// <summary>
      /// Accident insurance group 0x1b5a2, steps 1 to 5.
      /// </summary>
      kWwrTaskIdInsOpenDet          = 0x101b5a2,
      kWwrTaskIdInsDelete           = 0x181b5a2,
      kWwrTaskIdInsCreate           = 0x201b5a2,
      kWwrTaskIdInsImport           = 0x281b5a2,

/* --------
 * Ayant droit
 * ----- */ 
      kWwrTaskIdDecDisplayDir       = 0x81b5a3,
      /// <summary>
      /// Beneficiary group 0x1b5a3, steps 1 to 5.
      /// </summary>
      kWwrTaskIdDecOpenDet          = 0x101b5a3,
      kWwrTaskIdDecCreate           = 0x181b5a3,
      kWwrTaskIdDecDelete           = 0x201b5a3,
      kWwrTaskIdDecImport           = 0x281b5a3,
/* --------
 * Personnel
 * ----- */ 
      kWwrTaskIdPerDir              = 0x81b5a4,
      /// <summary>
      /// In staff group 0x1b5a4, step 3 is not assigned.
      /// </summary>
      kWwrTaskIdPerOpen             = 0x101b5a4,
      kWwrTaskIdPerClone            = 0x201b5a4,
      kWwrTaskIdPerDelete           = 0x281b5a4,
      kWwrTaskIdPerSearch           = 0x301b5a4,
      kWwrTaskIdPerImport           = 0x381b5a4,
      kWwrTaskIdPerPerMod           = 0x401b5a4,
/* --------
 * Salaire personnel
 * ----- */     
      kWwrTaskIdSakDisplayDir       = 0x81b5a5,
      /// <summary>
      /// Staff salary group 0x1b5a5. The low part 0x1b5a6 is not used.
      /// </summary>
      kWwrTaskIdSakOpenDet          = 0x101b5a5,
      kWwrTaskIdSakDelete           = 0x181b5a5,
      kWwrTaskIdSakCreate           = 0x201b5a5,
      kWwrTaskIdSakImport           = 0x281b5a5,
      
/* --------
 * Satistique
 * ----- */      
      kWwrTaskIdSatDir              = 0x81b5a7,
      /// <summary>
      /// Statistics group 0x1b5a7, steps 1 to 12.
      /// </summary>
      kWwrTaskIdSatOpen             = 0x101b5a7,
      kWwrTaskIdSatDel              = 0x181b5a7,
      kWwrTaskIdSatClone            = 0x201b5a7,
      kWwrTaskIdSatMarkAsStd        = 0x281b5a7,
      kWwrTaskIdSatMarkAsUsr        = 0x301b5a7,
      kWwrTaskIdSatExport           = 0x381b5a7,
      kWwrTaskIdSatImport           = 0x401b5a7,
      kWwrTaskIdSatSearch           = 0x481b5a7,
      kWwrTaskIdSatSatMod           = 0x501b5a7,
      kWwrTaskIdSatUnused           = 0x581b5a7,
      kWwrTaskIdSatUpdate           = 0x601b5a7,
/* --------
 * Calcul salaires
 * ----- */ 
      kWwrTaskIdSalaryOpen          = 0x81b5a8,
      /// <summary>
      /// Salary calculation group 0x1b5a8, steps 1 to 11 with no gaps.
      /// </summary>
      kWwrTaskIdSalaryCalc          = 0x101b5a8,
      kWwrTaskIdSalaryDelCalc       = 0x181b5a8,
      kWwrTaskIdSalaryClose         = 0x201b5a8,
      kWwrTaskIdSalaryPrepPmnts     = 0x281b5a8,
      kWwrTaskIdSalaryDelPmnts      = 0x301b5a8,
      kWwrTaskIdSalaryPrepPft       = 0x381b5a8,
      kWwrTaskIdSalaryDelPft        = 0x401b5a8,
      kWwrTaskIdSalaryBook          = 0x481b5a8,
      kWwrTaskIdSalaryDelBook       = 0x501b5a8,
      kWwrTaskIdSalaryExePmnts      = 0x581b5a8,
      
/* --------
 * Amortissement
 * ----- */ 
      kWwrTaskIdAstDelete           = 0x101b5a9,
      /// <summary>
      /// Depreciation group 0x1b5a9 starts at step 2.
      /// </summary>
      kWwrTaskIdAstOpenDet          = 0x181b5a9,
      kWwrTaskIdAstNewDet           = 0x201b5a9,
      
/* --------
 * Vsa management
 * ----- */ 
      kWwrTaskIdVsaAdd              = 0x81b5aa,
      /// <summary>
      /// Group 0x1b5aa has only steps 1 and 2.
      /// </summary>
      kWwrTaskIdVsaRemove           = 0x101b5aa,
      
/* --------
 * Projets 
 * ----- */     
      kWwrTaskIdPrjDelete           = 0x101b5ab,
      /// <summary>
      /// In project group 0x1b5ab, DisplayDir is step 6 rather than step 1.
      /// </summary>
      kWwrTaskIdPrjOpenDet          = 0x181b5ab,
      kWwrTaskIdPrjNewDet           = 0x201b5ab,
      kWwrTaskIdPrjDisplayDir       = 0x301b5ab,
      kWwrTaskIdPrjClone            = 0x381b5ab,
      
/* --------
 * Qss management
 * ----- */ 
      kWwrTaskIdQssImport           = 0x81b5ac,
      /// <summary>
      /// Group 0x1b5ac has steps 1 and 2.
      /// </summary>
      kWwrTaskIdQssOpen             = 0x101b5ac,
      
/* --------
 * Unité  management
 * ----- */       
      kWwrTaskIdUntDelete           = 0x101b5ad,
      /// <summary>
      /// Unit group 0x1b5ad follows the same step layout as the project group.
      /// </summary>
      kWwrTaskIdUntOpenDet          = 0x181b5ad,
      kWwrTaskIdUntNewDet           = 0x201b5ad,
      kWwrTaskIdUntDisplayDir       = 0x301b5ad,
      kWwrTaskIdUntImport           = 0x381b5ad,
/* --------
 * Plan comptable
 * ----- */ 
      kWwrTaskIdPcdDir              = 0x81b5ae,
      /// <summary>
      /// Chart of accounts group 0x1b5ae. The low part 0x1b5af is not used.
      /// </summary>
      kWwrTaskIdPcdOpen             = 0x101b5ae,
      kWwrTaskIdPcdCreate           = 0x181b5ae,
      kWwrTaskIdPcdDelete           = 0x201b5ae,
      kWwrTaskIdPcdClone            = 0x281b5ae,

/* --------
 * Soldes comptables
 * ----- */   
      kWwrTaskIdWasOpen             = 0x81b5b0,

/* --------
 * Gestion des groupes
 * ----- */
      kWwrTaskIdGrpDet              = 0x81b5b1,
      /// <summary>
      /// In groups group 0x1b5b1, GrpDelItem is step 3 and step 2 is unused.
      /// </summary>
      kWwrTaskIdGrpDelItem          = 0x181b5b1,
      kWwrTaskIdGrpDir              = 0x201b5b1,
      kWwrTaskIdGrpImport           = 0x301b5b1,
      kWwrTaskIdGrpCreateReport     = 0x381b5b1,
      
/* --------
 * Brm
 * ----- */   
      kWwrTaskIdBurCreate           = 0x81b5b2,
/* --------
 * Gestion des groupes
 * ----- */
      kWwrTaskIdIvtDelete           = 0x101b5b3,
      /// <summary>
      /// This block sits under a repeated heading but uses its own group, 0x1b5b3.
      /// </summary>
      kWwrTaskIdIvtOpenDet          = 0x181b5b3,
      kWwrTaskIdIvtNewDet           = 0x201b5b3,
      kWwrTaskIdIvtDisplayDir       = 0x301b5b3,
      kWwrTaskIdIvtImport           = 0x381b5b3,
/* --------
 * Actions
 * ----- */ 
      kWwrTaskIdActOpen             = 0x101b5b5,
      /// <summary>
      /// In actions group 0x1b5b5, Dir is step 7. Group 0x1b5b4 is not used.
      /// </summary>
      kWwrTaskIdActDir              = 0x381b5b5,
      kWwrTaskIdActCreate           = 0x401b5b5,
      kWwrTaskIdActDelete           = 0x481b5b5,
      kWwrTaskIdActClone            = 0x501b5b5,
/* --------
 * Service externe
 * ----- */      
      kWwrTaskIdSrvDelete           = 0x101b5b6,
      /// <summary>
      /// Service group 0x1b5b6.
      /// </summary>
      kWwrTaskIdSrvSrvDet           = 0x181b5b6,
      kWwrTaskIdSrvOpenSrvAss       = 0x301b5b6,
      kWwrTaskIdSrvOpenSrvGen       = 0x381b5b6,
/* --------
 * Tarif services
 * ----- */       
      kWwrTaskIdSruDelete           = 0x101b5b7,
      /// <summary>
      /// Service rate group 0x1b5b7 uses the same steps as the unit group.
      /// </summary>
      kWwrTaskIdSruOpenDet          = 0x181b5b7,
      kWwrTaskIdSruNewDet           = 0x201b5b7,
      kWwrTaskIdSruDisplayDir       = 0x301b5b7,
/* --------
 * Coffre travaux
 * ----- */       
      kWwrTaskIdKstDir              = 0x81b5b8,
      /// <summary>
      /// Safe group 0x1b5b8, steps 1 to 5.
      /// </summary>
      kWwrTaskIdKstOpen             = 0x101b5b8,
      kWwrTaskIdKstCreate           = 0x181b5b8,
      kWwrTaskIdKstDelete           = 0x201b5b8,
      kWwrTaskIdKstClone            = 0x281b5b8,
/* --------
 * Bordereau materiaux travaux
 * ----- */        
      kWwrTaskIdBmtDir              = 0x81b5b9,
      /// <summary>
      /// Material list group 0x1b5b9. Here Create is step 2 and Open is step 3.
      /// </summary>
      kWwrTaskIdBmtCreate           = 0x101b5b9,
      kWwrTaskIdBmtOpen             = 0x181b5b9,
      kWwrTaskIdBmtDel              = 0x201b5b9,
      
/* --------
* Eas
* ----- */   
      kWwrTaskIdElmGenPdf           = 0x81b5bb,
      /// <summary>
      /// Group 0x1b5bb. Group 0x1b5ba is not used.
      /// </summary>
      kWwrTaskIdElmTaxReportDlg     = 0x101b5bb,

/* --------
* SCAN Serial
* ----- */   
      kWwrTaskIdScnOpen             = 0x81b5bc,
      /// <summary>
      /// Scan group 0x1b5bc. Step 4 is not assigned.
      /// </summary>
      kWwrTaskIdScnCreate           = 0x101b5bc,
      kWwrTaskIdScnDelete           = 0x181b5bc,
      kWwrTaskIdScnGen              = 0x281b5bc,
      kWwrTaskIdScnOpenGen          = 0x301b5bc,
      kWwrTaskIdScnOpenCtl          = 0x381b5bc,
      kWwrTaskIdScnOpenOpt          = 0x401b5bc,
      kWwrTaskIdScnOpenTrf          = 0x481b5bc,
      kWwrTaskIdScnScanSerial       = 0x501b5bc,

/* --------
* iSel
* ----- */   
      kWwrTaskIdIselIsel            = 0x81b5bd,
      /// <summary>
      /// Group 0x1b5bd, steps 1 and 2.
      /// </summary>
      kWwrTaskIdIselEmpAci          = 0x101b5bd,
      
/* --------
* SSP - Gestion des prestations de service
* ----- */   
      kWwrTaskIdSspDelete           = 0x101b5be,
      /// <summary>
      /// In service group 0x1b5be, step 1 is unused and Open is step 14.
      /// </summary>
      kWwrTaskIdSspCreateInvoice    = 0x301b5be,
      kWwrTaskIdSspDir              = 0x381b5be,
      kWwrTaskIdSspCreateTemplate   = 0x401b5be,
      kWwrTaskIdSspEditInvoice      = 0x481b5be,
      kWwrTaskIdSspEditTemplate     = 0x501b5be,
      kWwrTaskIdSspOpenGenInvoice   = 0x581b5be,
      kWwrTaskIdSspOpen             = 0x681b5be,
/* --------
*   DT - Gestion des dessins et plans 
* ----- */   
      kWwrTaskIdDtCreate            = 0x81b5bf,
      /// <summary>
      /// Drawing group 0x1b5bf, steps 1 to 5.
      /// </summary>
      kWwrTaskIdDtOpen              = 0x101b5bf,
      kWwrTaskIdDtDir               = 0x181b5bf,
      kWwrTaskIdDtDelete            = 0x201b5bf,
      kWwrTaskIdDtPrint             = 0x281b5bf,

/* --------
*   Osaom - comboS50
* ----- */   
      kWwrTaskIdOsaComboS50         = 0x81b5c0,
      /// <summary>
      /// Group 0x1b5c0, steps 1 to 7.
      /// </summary>
      kWwrTaskIdOsaExpToTrustee     = 0x101b5c0,
      kWwrTaskIdOsaImpFromTrustee   = 0x181b5c0,
      kWwrTaskIdOsaExpToCustomer    = 0x201b5c0,
      kWwrTaskIdOsaImpFromCustomer  = 0x281b5c0,
      kWwrTaskIdOsaUnlockData       = 0x301b5c0,
/* --------
*   DCR - Directives concernant le chantier
* ----- */   
      kWwrTaskIdDcrDcrNew           = 0x81b5c1,
      /// <summary>
      /// Site directive group 0x1b5c1, steps 1 to 4.
      /// </summary>
      kWwrTaskIdDcrDir              = 0x101b5c1,
      kWwrTaskIdDcrClone            = 0x181b5c1,
      kWwrTaskIdDcrDelete           = 0x201b5c1,
      
/* --------
*   NBR - Nouvelle Bonus Routier
* ----- */   
      kWwrTaskIdNbrDisplayDir       = 0x81b5c2,
      /// <summary>
      /// In group 0x1b5c2, step 2 is unused.
      /// </summary>
      kWwrTaskIdNbrOpenDet          = 0x181b5c2,
      kWwrTaskIdNbrCreate           = 0x201b5c2,
      kWwrTaskIdNbrDelete           = 0x281b5c2,
      kWwrTaskIdNbrDuplicate        = 0x301b5c2,

/* --------
*   Ssk - Devices
* ----- */   
      kSskTaskIdDevListDev          = 0x81c139,
      /// <summary>
      /// Ssk groups start at 0x1c139. Step 4 is unused in this group.
      /// </summary>
      kSskTaskIdDevNewDev           = 0x101c139,
      kSskTaskIdDevDelDev           = 0x181c139,
      kSskTaskIdDevOpenDev          = 0x281c139,
      kSskTaskIdDevNewDevTx         = 0x301c139,
      kSskTaskIdDevOpenDevTx        = 0x381c139,
      kSskTaskIdDevDelDevTx         = 0x401c139,

/* --------
*   Ssk - File transfer
* ----- */   
      kSskTaskIdFtxCreateParam      = 0x81c13a,
      /// <summary>
      /// File transfer group 0x1c13a. Step 6 is unused.
      /// </summary>
      kSskTaskIdFtxOpenParam        = 0x101c13a,
      kSskTaskIdFtxDelParam         = 0x181c13a,
      kSskTaskIdFtxListHistory      = 0x201c13a,
      kSskTaskIdFtxSendFile         = 0x281c13a,
      kSskTaskIdFtxImportSWIFT      = 0x381c13a,
      kSskTaskIdFtxCreateXMLFile    = 0x401c13a,
      kSskTaskIdFtxDownloadSWIFT    = 0x481c13a,
      kSskTaskIdFtxDownloadBesrVesr = 0x501c13a,

/* --------
*   Ssk - Ept
* ----- */   
      kSskTaskIdEptCreate           = 0x81c13b,
      /// <summary>
      /// Group 0x1c13b, steps 1 to 4.
      /// </summary>
      kSskTaskIdEptOpen             = 0x101c13b,
      kSskTaskIdEptDelete           = 0x181c13b,
      kSskTaskIdEptTransfer         = 0x201c13b,

/* --------
*   Ssk - Bct
* ----- */   
      kSskTaskIdBctDir              = 0x81c13c,
      /// <summary>
      /// In group 0x1c13c, DownloadBc is step 5.
      /// </summary>
      kSskTaskIdBctDownloadBc       = 0x201c13c,

      /// <summary>
      /// Groups 0x1c13d and 0x1c13e each hold a single step-1 entry.
      /// </summary>
      kSskTaskIdMiscRmt             = 0x81c13d,
      kSskTaskIdLicSrvUi            = 0x81c13e,

/* --------
*   Sda - HTTP
* ----- */   
      kSdaTaskIdHttpMiscHttpSetting = 0x81e461,
      /// <summary>
      /// Sda HTTP group 0x1e461, steps 1 and 2.
      /// </summary>
      kSdaTaskIdHttpMiscHTTPRun     = 0x101e461,

/* --------
*   Sda - Wcs
* ----- */   
      kSdaTaskIdWcsPublish          = 0x81e462,
      /// <summary>
      /// Wcs group 0x1e462.
      /// </summary>
      kSdaTaskIdWcsLogInfo          = 0x101e462,
      /// <summary>
      /// This is the last member, so it has no trailing comma.
      /// </summary>
      kSdaTaskIdWcsiPhoneExGen      = 0x181e462
};
}
