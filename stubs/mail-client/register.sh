#!/bin/sh
# Registers the mail program's stand-in (mail-client beside this script) as the desktop's default application for
# e-mail messages (message/rfc822): MAPI.cs hands each <file>.eml to xdg-open, which starts it. Needs root and
# the Debian packages xdg-utils and libfile-mimeinfo-perl (its mimetype tells xdg-open the type by the extension).
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
APPS=/usr/local/share/applications
mkdir -p "$APPS"
printf '[Desktop Entry]\nType=Application\nName=Mail program stand-in\nExec=%s %%f\nMimeType=message/rfc822;\nNoDisplay=true\n' \
  "$DIR/mail-client" > "$APPS/pos-mail-client.desktop"
grep -qs '^message/rfc822=pos-mail-client.desktop' "$APPS/mimeapps.list" ||
  printf '[Default Applications]\nmessage/rfc822=pos-mail-client.desktop\n' >> "$APPS/mimeapps.list"
xdg-mime query default message/rfc822
