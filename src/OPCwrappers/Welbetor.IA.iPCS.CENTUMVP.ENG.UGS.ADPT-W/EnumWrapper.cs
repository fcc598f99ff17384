/*
 * Enumerations with explicit or implied integer values. They are used by the adapter's data
 * classes, such as msgType in CBKEAdptMsgInfo, refTagType in CBKEAdptWinRefTbl and regType in
 * CBKEAdptRegInfo.
 */
namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public enum progID : int
    {
        Graphic = 0x2157,   // Graphic
        GrLPUpdate = 0x3001,   // GrLPUpdate
        Dummy = 0x2122,
        /// <summary>
        /// UGS and Graphic share 0x2157, so they compare equal, and ToString on that value may
        /// yield either name.
        /// </summary>
        UGS = 0x2157,
        UGS_BUILDER = 0x2156
    }
    public enum manType
    {
        typeOnline = 1,
        typeBuilder = 2,
        typeTutorial = 3,
    }
    /// <summary>
    /// No explicit values, so typeGR is 0, typeCG is 1 and typeOV is 2.
    /// </summary>
    public enum winType
    {
        typeGR,
        typeCG,
        typeOV,

    }
    public enum pathType
    {
        typeSYS = 1,
        typeUSR = 2,

    }

    public enum fileRev
    {
        revR4 = 0,
        revR3 = 1,
    }
    public enum saveMode
    {
        modeSave = 0,
        modeDownload = 1,
        modeSaveOnly = 2,
    }
    public enum genOption
    {
        optNONE = 0,
        optTagCheck = 1,
    }

    /// <summary>
    /// Values 1, 2 and 4 are distinct bits, so they can be combined with a bitwise OR.
    /// </summary>
    public enum startMode
    {
        modeCurrnt = 1,
        modeOLE = 2,
        modeRefer = 4,

    }

    public enum GRFileType
    {
        Folder = 0,
        /// <summary>
        /// Numbered on from Folder: LinkPart is 1 and Graphic is 2.
        /// </summary>
        LinkPart,
        Graphic,
    }

    public enum msgType
    {
        typeMSG = 0x0,
        typeERR = 0x1,
        typeWRN = 0x2,
        typePRG = 0x3,
    }
    public enum refTagType
    {
        typeTAG = 1,
        typeWIN = 2,
    }
    public enum regType
    {
        typeENV = 0x0,
        typePRT = 0x1,
    }

}
