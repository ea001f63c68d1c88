// claimed by helper G2-social, being written
