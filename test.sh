#!/usr/bin/env bash
# Installs what is missing, builds, starts the stand-ins and runs the tests.
cd "$(dirname "$0")" && source stubs/setup.sh && dotnet test tests/Console_SendList.Tests.csproj
