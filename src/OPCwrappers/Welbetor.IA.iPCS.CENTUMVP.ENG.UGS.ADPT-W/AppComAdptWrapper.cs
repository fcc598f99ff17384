/*
 * Declares an empty public class with no members or behaviour.
 */
namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public class CBKEAdptAppComWrap
    {
    }
}
