/* Stand-in for the licence checker checkzklic.dll (041 VelleRo.GalneLix): it refuses every
   licence, so the program runs as the trial that GalneLix computes. */
int ZKCheckLicense(const char *license, int length, unsigned char *upk)
{
    return -1;
}

int ZKGetLicenseInfo(const char *upk, int length, int *licenseId, int *major, int *minor, int *licenseType,
                     int *limitNumberOfDays, int *module, int *countModule, int *productCode)
{
    return -1;
}
