/*
 * STAND-IN, not part of Sofía: the one kernel32.dll function Sofía calls
 * (ControlLicencias.GetNumeroDeSerie -> GetVolumeInformation("C:\\", ...)), which Mono lacks.
 * Mono maps kernel32.dll to this library through the <dllmap> in Sofia.exe.config (App.config).
 * It returns this machine's volume serial: the file-system id (statvfs f_fsid) of "/", or,
 * when that is 0, the first 8 hex digits of /etc/machine-id. Nothing else is filled in
 * beyond empty names.
 *
 * Build: gcc -shared -fPIC -O2 -o stubs/kernel32/libkernel32.so stubs/kernel32/kernel32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/statvfs.h>

int64_t GetVolumeInformation(const char *PathName, char *VolumeNameBuffer, uint32_t VolumeNameSize,
                             uint32_t *VolumeSerialNumber, uint32_t *MaximumComponentLength,
                             uint32_t *FileSystemFlags, char *FileSystemNameBuffer, uint32_t FileSystemNameSize)
{
    struct statvfs st;
    uint32_t serial = 0;
    (void)PathName;

    if (statvfs("/", &st) == 0)
        serial = (uint32_t)st.f_fsid;
    if (serial == 0)
    {
        FILE *f = fopen("/etc/machine-id", "r");
        char id[9] = {0};
        if (f != NULL)
        {
            if (fread(id, 1, 8, f) == 8)
                serial = (uint32_t)strtoul(id, NULL, 16);
            fclose(f);
        }
    }
    if (VolumeSerialNumber) *VolumeSerialNumber = serial;
    if (MaximumComponentLength) *MaximumComponentLength = 255;
    if (FileSystemFlags) *FileSystemFlags = 0;
    if (VolumeNameBuffer && VolumeNameSize > 0) VolumeNameBuffer[0] = 0;
    if (FileSystemNameBuffer && FileSystemNameSize > 0) FileSystemNameBuffer[0] = 0;
    return 1;
}
