<%@ Page %>
The transaction could not be processed.
