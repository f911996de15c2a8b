#!/bin/sh
# Stand-in for the update server: serves www/ over HTTP on 127.0.0.1:8765, the address that the
# ciphertext Crypted_Server_Url in src/App.config holds (folder "updates/"; python's http.server
# ignores the login). www/updates/update_info.xml lists the components the updater fetches.
cd "$(dirname "$0")" || exit 1
exec python3 -m http.server --bind 127.0.0.1 8765 --directory www
