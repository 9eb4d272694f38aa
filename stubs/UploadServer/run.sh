#!/bin/bash
# Builds and starts the upload stand-in (see UploadServer.cs) on the ServiceHost address; files go to bin/files.
# Started in the background by scripts/prepare.sh; exits when the address is already served.
set -e
cd "$(dirname "$0")"
mkdir -p bin
mcs -nologo -out:bin/UploadServer.new.exe UploadServer.cs
mv -f bin/UploadServer.new.exe bin/UploadServer.exe  # a running server keeps its old file
cd bin
exec mono UploadServer.exe http://127.0.0.1:8085/ files
