/*
 * Shared helper instances held in static fields, each null until assigned.
 */
using FabCloudAccess.Helpers;
using AdskFabHelpers.ADSKHelpers;

class ManagedGlobals
{
    public static AuthHelper auth = null;
    public static ProcessHelper process = null;
    public static NitrogenHelper nitroFab = null;
    public static NitrogenHelper nitroA360 = null;
}
