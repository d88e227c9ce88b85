#!/bin/sh
# Builds everything and runs all tests, serving the stand-in site (8080) and the library's example (8081) meanwhile.
cd "$(dirname "$0")"
dotnet build tests --nologo -v q || exit 1
./serve-site.sh start stubs/TcpUdpSite 8080 && ./serve-site.sh start 002_SolutionPlatformWeb/example 8081
xvfb-run -a dotnet test tests --no-build --nologo
rc=$?
./serve-site.sh stop 8080
./serve-site.sh stop 8081
exit $rc
