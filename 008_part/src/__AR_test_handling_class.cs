/*
 * Empty Ada_AR subclass; test_handling.a creates one and passes it to copy and _clean.
 */
using cli;
using mgnat.adalib;
public class __AR_test_handling_class : Ada_AR {
}
