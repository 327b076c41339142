#!/usr/bin/env bash
# Starts Console_SendList with its own arguments, with the stand-ins in place:
#   ./start.sh <request.xml> <client cert serial> <fund cert serial> <REGNO> [ELN] [-decrypt]
here=$(cd "$(dirname "$0")" && pwd)
source "$here/stubs/setup.sh" && exec mono "$here/src/bin/Debug/net48/Console_SendList.exe" "$@"
