/*
 * Declares a two-member enum with values fixed at zero and one, so Next is the default.
 */
namespace FENMEBEX.Entity.emun
{
    public enum ELoopSetp
    {
        Next = 0,
        Previous = 1
    }
}
