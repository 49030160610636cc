/* Stand-in for the Bowa fiscal module's FMInterfaceDLL.dll: accepts the calls, reports success (0) and appends each call to $FMINTERFACE_LOG (default FMInterface.log).
   Build: gcc -shared -fPIC -O2 -o libFMInterfaceDLL.so fminterface.c ; Mono finds it through the dllmap in POS.Print.dll.config. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

static int paragons;

static void logf_(const char *fmt, ...) {
  const char *path = getenv("FMINTERFACE_LOG");
  FILE *f = fopen(path && *path ? path : "FMInterface.log", "a");
  if (!f) return;
  va_list ap; va_start(ap, fmt); vfprintf(f, fmt, ap); va_end(ap);
  fputc('\n', f);
  fclose(f);
}

int openFM(const char *port) { logf_("openFM %s", port); return 0; }
void closeFM(void) { logf_("closeFM"); }
int paragonBegin(int dev, int row, int saleType, int comm, int paragonType, int recap, int header) {
  logf_("paragonBegin %d %d %d %d %d %d %d", dev, row, saleType, comm, paragonType, recap, header); return 0;
}
int paragonEnd(int dev, int row, int header) { paragons++; logf_("paragonEnd %d %d %d", dev, row, header); return 0; }
int payment(int dev, int row, int number, double total, double paid, double rate, const char *text) {
  logf_("payment %d %d %d %.2f %.2f %.4f %s", dev, row, number, total, paid, rate, text); return 0;
}
int itemSale(int dev, int row, const char *name, double total, char vat, double amount, double unitPrice, const char *unit) {
  logf_("itemSale %d %d %s %.2f %c %.3f %.2f %s", dev, row, name, total, vat, amount, unitPrice, unit); return 0;
}
int itemReturn(int dev, int row, const char *name, double total, char vat, double amount, double unitPrice, const char *unit) {
  logf_("itemReturn %d %d %s %.2f %c %.3f %.2f %s", dev, row, name, total, vat, amount, unitPrice, unit); return 0;
}
int itemDiscount(int dev, int row, const char *text, int type, double value, char vat) {
  logf_("itemDiscount %d %d %s %d %.2f", dev, row, text, type, value); return 0;
}
int subTotalDiscount(int dev, int row, const char *text, int type, double value) {
  logf_("subTotalDiscount %d %d %s %d %.2f", dev, row, text, type, value); return 0;
}
int printReport(int dev, char type, int number) { logf_("printReport %d %c %d", dev, type, number); return 0; }
int sellingDayBegin(int dev, int mode) { logf_("sellingDayBegin %d %d", dev, mode); return 0; }
int depositeInDrawer(int dev, int row, const char *text, int type, double amount, int number) {
  logf_("depositeInDrawer %d %d %s %d %.2f %d", dev, row, text, type, amount, number); return 0;
}
int destroyParagon(int dev, int row, const char *text) { logf_("destroyParagon %d %d %s", dev, row, text); return 0; }
int repeatParagon(int dev) { logf_("repeatParagon %d", dev); return 0; }
int printIntervalFPD(int dev, int type, const char *from, const char *to) { logf_("printIntervalFPD %d %d %s %s", dev, type, from, to); return 0; }
int setPreline(int dev, const char *text) { logf_("setPreline %d %s", dev, text); return 0; }
int setPostline(int dev, const char *text) { logf_("setPostline %d %s", dev, text); return 0; }
int printJournalStructU(int dev, const char *sn) { logf_("printJournalStructU %d %s", dev, sn); return 0; }

/* E61: the last receipt's identification: device number (9), fiscal memory (4), year (2), receipt counter (9). */
int getVariable(int dev, const char *code, unsigned char *result, int length) {
  char value[64] = "";
  time_t now = time(NULL);
  if (strcmp(code, "E61") == 0)
    snprintf(value, sizeof value, "%09d%04d%02d%09d", dev, 1, localtime(&now)->tm_year % 100, paragons);
  logf_("getVariable %d %s %s", dev, code, value);
  memset(result, 0, (size_t)length);
  memcpy(result, value, strlen(value) < (size_t)length ? strlen(value) : (size_t)length);
  return 0;
}
