/*
 * Declares PDF2OfficeModule, a public class with no members.
 */
namespace evviria.conversion.pdf2office {
public class PDF2OfficeModule {
}

}
