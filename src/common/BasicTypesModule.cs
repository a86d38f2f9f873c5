/*
 * Exposes boolean constants TRUE and FALSE for the common namespace.
 */
namespace evviria.common {
public class BasicTypesModule {
  public const bool TRUE = true;
  public const bool FALSE = false;
}

}
