/* Stand-in for the Elcom cash register's Comm32.dll: accepts the calls, reports success and appends each call to $COMM32_LOG (default Comm32.log).
   Build: gcc -shared -fPIC -O2 -o libComm32.so comm32.c ; Mono finds it through the dllmap in POS.Print.dll.config. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RECORD_LEN 256

static void logf_(const char *fmt, ...) {
  const char *path = getenv("COMM32_LOG");
  FILE *f = fopen(path && *path ? path : "Comm32.log", "a");
  if (!f) return;
  va_list ap; va_start(ap, fmt); vfprintf(f, fmt, ap); va_end(ap);
  fputc('\n', f);
  fclose(f);
}

int InitComm(int port, int speed) { logf_("InitComm %d %d", port, speed); return 0; }
int InitEcr(int ecr, int type) { logf_("InitEcr %d %d", ecr, type); return 0; }
int InitEcrEx(int ecr, int type, int country) { logf_("InitEcrEx %d %d %d", ecr, type, country); return 0; }
int GetRecordLength(int cmd, int first, int count) { return RECORD_LEN * count; }

/* A record holds the command text as it was given, zero-terminated. */
int ConvertStringToBin(int cmd, int first, int count, unsigned char *bin, const char *text) {
  snprintf((char *)bin, RECORD_LEN * count, "%s", text);
  return 0;
}
int ConvertBinToString(int cmd, int first, int count, const unsigned char *bin, char *text) {
  snprintf(text, 200, "%s", (const char *)bin);
  return 0;
}
int SendData(int cmd, int first, int count, const unsigned char *bin, unsigned char *tax) {
  logf_("SendData 0x%02X %s", cmd, (const char *)bin);
  return 0;
}
int RecvData(int cmd, int first, int count, unsigned char *bin) {
  logf_("RecvData 0x%02X", cmd);
  memset(bin, 0, RECORD_LEN * count);
  return 0;
}
int GetStatus(unsigned int *percentage) { *percentage = 100; return 0; }
int GetECR_Info(const char *variable, char *value, unsigned char *maxLength) {
  logf_("GetECR_Info %s", variable);
  if (*maxLength) value[0] = 0;
  return 0;
}
int GetLastAckResult(void) { return 0; }
int CloseComm(void) { logf_("CloseComm"); return 0; }
int RecvJournal(int cmd, const char *file) {
  logf_("RecvJournal 0x%02X %s", cmd, file);
  FILE *f = fopen(file, "w");
  if (f) fclose(f);
  return 0;
}
