set -e
dotnet build
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &
caddy run
