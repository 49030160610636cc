/* Stand-in for the Windows print spooler's raw API (winspool.drv): each RAW document goes to the file $WINSPOOL_DIR/<printer>/<n>.prn.
   Build: gcc -shared -fPIC -O2 -o libwinspool.so winspool.c ; Mono finds it through the dllmap in POS.Print.dll.config. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef struct { char *pDocName; char *pOutputFile; char *pDataType; } DOCINFOA;
typedef struct { char printer[256]; FILE *doc; } PRINTER;

static const char *spool_dir(void) { const char *d = getenv("WINSPOOL_DIR"); return d && *d ? d : "spool"; }

int OpenPrinterA(const char *name, void **handle, void *defaults) {
  if (!name || !*name || strchr(name, '/')) return 0;
  PRINTER *p = calloc(1, sizeof(PRINTER));
  snprintf(p->printer, sizeof p->printer, "%s", name);
  *handle = p;
  return 1;
}

int StartDocPrinterA(void *handle, int level, DOCINFOA *info) {
  PRINTER *p = handle;
  char path[1024];
  struct stat st;
  if (!p || p->doc) return 0;
  mkdir(spool_dir(), 0777);
  snprintf(path, sizeof path, "%s/%s", spool_dir(), p->printer);
  mkdir(path, 0777);
  for (int n = 1; n < 100000; n++) {
    snprintf(path, sizeof path, "%s/%s/%05d.prn", spool_dir(), p->printer, n);
    if (stat(path, &st) != 0) { p->doc = fopen(path, "wb"); return p->doc != NULL; }
  }
  return 0;
}

int StartPagePrinter(void *handle) { return handle && ((PRINTER *)handle)->doc != NULL; }

int WritePrinter(void *handle, const void *bytes, int count, int *written) {
  PRINTER *p = handle;
  if (!p || !p->doc || count < 0) return 0;
  *written = (int)fwrite(bytes, 1, (size_t)count, p->doc);
  fflush(p->doc);
  return *written == count;
}

int EndPagePrinter(void *handle) { return handle && ((PRINTER *)handle)->doc != NULL; }

int EndDocPrinter(void *handle) {
  PRINTER *p = handle;
  if (!p || !p->doc) return 0;
  fclose(p->doc);
  p->doc = NULL;
  return 1;
}

int ClosePrinter(void *handle) {
  PRINTER *p = handle;
  if (!p) return 0;
  if (p->doc) fclose(p->doc);
  free(p);
  return 1;
}
