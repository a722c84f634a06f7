/*
 * Names the tax rounding modes SetHeader picks by the saved setting index.
 */
namespace biz_Rep_Free
{
  internal enum Rounding
  {
    cutoff,
    roundup,
    round,
    none
  }
}
